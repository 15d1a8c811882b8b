using System;

namespace Torrimex.Navsuite.Common.UI
{
	/// <summary>
	/// Represents the method that handles a NavListboxItemSelected event of a control.
	/// </summary>
	public delegate void NavListboxItemSelectedEventHandler( object sender, NavListboxItemSelectedArgs args );

	/// <summary>
	/// The data of a NavListboxItemSelected event of a control.
	/// </summary>
	public class NavListboxItemSelectedArgs : EventArgs
	{
	}
}
