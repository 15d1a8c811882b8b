/*
 * Lets a MultiChangedEventHandler be wrapped with the base class's network and master status
 * checks. Subscribers attach the public EventHandler field instead of their own delegate. On each
 * event it passes sender and MultiChangedEventArgs to InternalEventHandler, which calls the
 * original handler only when the enabled checks pass. Without flags, only master status is
 * checked.
 */
using System;
using Torrimex.Navsuite.Common.UI;
using Torrimex.Navsuite.ServerStatusTracking;

namespace Torrimex.Navsuite.OfflineHandling
{
	public class OfflineHandlingMultiChangedEventHandler : BaseOfflineHandlingEventHandler
	{
		public readonly MultiChangedEventHandler EventHandler;

        public OfflineHandlingMultiChangedEventHandler(MultiChangedEventHandler multiChangedEventHandler)
            : base(multiChangedEventHandler)
		{
			EventHandler = new MultiChangedEventHandler( InternalMultiChangedEventHandler );
		}

		public OfflineHandlingMultiChangedEventHandler( MultiChangedEventHandler multiChangedEventHandler, bool checkNetworkStatus )
			: base( multiChangedEventHandler, checkNetworkStatus )
		{
			EventHandler = new MultiChangedEventHandler( InternalMultiChangedEventHandler );
		}

		public OfflineHandlingMultiChangedEventHandler( MultiChangedEventHandler multiChangedEventHandler, bool checkNetworkStatus, bool checkMasterStatus )
			: base( multiChangedEventHandler, checkNetworkStatus, checkMasterStatus )
		{
			EventHandler = new MultiChangedEventHandler( InternalMultiChangedEventHandler );
		}

		/// <summary>
		/// Both arguments are packed into the params array that the base class later hands to
		/// DynamicInvoke.
		/// </summary>
		private void InternalMultiChangedEventHandler( object sender, MultiChangedEventArgs args )
		{
			InternalEventHandler( sender, args );
		}
	}
}
