using System;

namespace Torrimex.Navsuite.Common.UI
{
	/// <summary>
	/// Represents the method that handles a NavTextboxContentChanged event of a control.
	/// </summary>
	public delegate void NavTextboxContentChangedEventHandler( object sender, NavTextboxContentChangedArgs args );

	/// <summary>
	/// The data of a NavTextboxContentChanged event of a control.
	/// </summary>
	public class NavTextboxContentChangedArgs : EventArgs
	{
	}
}
