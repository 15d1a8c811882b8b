using System;

namespace Torrimex.Navsuite.Common.UI
{
	/// <summary>
	/// Represents the method that handles a MultiClicked event of a control.
	/// </summary>
	public delegate void MultiClickedEventHandler( object sender, EventArgs args );
}
