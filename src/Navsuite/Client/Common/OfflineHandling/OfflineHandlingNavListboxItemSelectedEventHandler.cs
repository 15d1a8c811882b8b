/*
 * Puts a NavListboxItemSelectedEventHandler behind the base class's offline checks. Callers
 * subscribe the public EventHandler field rather than their own delegate. Each selection then
 * reaches InternalEventHandler with its sender and NavListboxItemSelectedArgs, and the original
 * handler runs only if the enabled network and master checks pass.
 */
using System;
using Torrimex.Navsuite.Common.UI;
using Torrimex.Navsuite.ServerStatusTracking;

namespace Torrimex.Navsuite.OfflineHandling
{
	/// <remarks>
	/// This class is not generic !
	/// </remarks>
    public class OfflineHandlingNavListboxItemSelectedEventHandler : BaseOfflineHandlingEventHandler
	{

		/// <summary>
		/// Built from the private forwarder, so subscribing the caller's delegate directly would
		/// bypass every status check.
		/// </summary>
		public readonly NavListboxItemSelectedEventHandler EventHandler;

        public OfflineHandlingNavListboxItemSelectedEventHandler(NavListboxItemSelectedEventHandler eventHandler)
            : base(eventHandler)
		{
			EventHandler = new NavListboxItemSelectedEventHandler( InternalNavListboxItemSelectedEventHandler );
		}

		public OfflineHandlingNavListboxItemSelectedEventHandler( NavListboxItemSelectedEventHandler eventHandler, bool checkNetworkStatus )
			: base( eventHandler, checkNetworkStatus )
		{
			EventHandler = new NavListboxItemSelectedEventHandler( InternalNavListboxItemSelectedEventHandler );
		}

		public OfflineHandlingNavListboxItemSelectedEventHandler( NavListboxItemSelectedEventHandler eventHandler, bool checkNetworkStatus, bool checkMasterStatus )
			: base( eventHandler, checkNetworkStatus, checkMasterStatus )
		{
			EventHandler = new NavListboxItemSelectedEventHandler( InternalNavListboxItemSelectedEventHandler );
		}

		private void InternalNavListboxItemSelectedEventHandler( object sender, NavListboxItemSelectedArgs args )
		{
			InternalEventHandler( sender, args );
		}

	}
}
