/*
 * Wraps a MultiClickedEventHandler so that each click is first run through the base class's
 * network and master status checks. The public EventHandler field is the delegate to subscribe. It
 * forwards sender and arguments to InternalEventHandler, which then decides whether the caller's
 * handler is invoked.
 */
using System;
using Torrimex.Navsuite.Common.UI;
using Torrimex.Navsuite.ServerStatusTracking;

namespace Torrimex.Navsuite.OfflineHandling
{
	/// <remarks>
	/// This class is not generic !
	/// </remarks>
    public class OfflineHandlingMultiClickedEventHandler : BaseOfflineHandlingEventHandler
	{
		public readonly MultiClickedEventHandler EventHandler;

        public OfflineHandlingMultiClickedEventHandler(MultiClickedEventHandler eventHandler)
            : base(eventHandler)
		{
			EventHandler = new MultiClickedEventHandler( InternalMultiClickedEventHandler );
		}

		public OfflineHandlingMultiClickedEventHandler( MultiClickedEventHandler eventHandler, bool checkNetworkStatus )
			: base( eventHandler, checkNetworkStatus )
		{
			EventHandler = new MultiClickedEventHandler( InternalMultiClickedEventHandler );
		}

		public OfflineHandlingMultiClickedEventHandler( MultiClickedEventHandler eventHandler, bool checkNetworkStatus, bool checkMasterStatus )
			: base( eventHandler, checkNetworkStatus, checkMasterStatus )
		{
			EventHandler = new MultiClickedEventHandler( InternalMultiClickedEventHandler );
		}

		/// <summary>
		/// The arguments arrive typed as plain EventArgs and are passed on unchanged, together with
		/// the sender, to the wrapped delegate.
		/// </summary>
		private void InternalMultiClickedEventHandler( object sender, EventArgs args )
		{
			InternalEventHandler( sender, args );
		}
	}
}
