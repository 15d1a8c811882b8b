using System;

namespace Torrimex.Navsuite.Common.UI
{
	/// <summary>
	/// Represents the method that handles a ValueChanged event of a control.
	/// </summary>
	public delegate void ValueChangedEventHandler( object sender, ValueChangedEventArgs args );

	/// <summary>
	/// The data of a ValueChanged event of a control.
	/// </summary>
	public class ValueChangedEventArgs : EventArgs
	{
	}
}
