using System;

namespace Torrimex.Navsuite.Common.UI
{
	/// <summary>
	/// Represents the method that handles a MultiChanged event of a control.
	/// </summary>
	public delegate void MultiChangedEventHandler( object sender, MultiChangedEventArgs args );

	/// <summary>
	/// The data of a MultiChanged event of a control.
	/// </summary>
	public class MultiChangedEventArgs : EventArgs
	{
	}
}
