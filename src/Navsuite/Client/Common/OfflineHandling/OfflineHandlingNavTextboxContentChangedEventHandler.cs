/*
 * Guards a NavTextboxContentChangedEventHandler with the network and master status checks of the
 * base class. The public EventHandler field wraps a private forwarder, and that forwarder hands
 * each content change, with its sender and NavTextboxContentChangedArgs, to InternalEventHandler.
 * The base class then invokes or withholds the caller's handler. The constructors differ only in
 * which checks are enabled.
 */
using System;
using Torrimex.Navsuite.Common.UI;
using Torrimex.Navsuite.ServerStatusTracking;

namespace Torrimex.Navsuite.OfflineHandling
{
	/// <remarks>
	/// This class is not generic !
	/// </remarks>
    public class OfflineHandlingNavTextboxContentChangedEventHandler : BaseOfflineHandlingEventHandler
	{
        public readonly NavTextboxContentChangedEventHandler EventHandler;

        public OfflineHandlingNavTextboxContentChangedEventHandler(NavTextboxContentChangedEventHandler eventHandler)
            : base(eventHandler)
		{
            EventHandler = new NavTextboxContentChangedEventHandler(InternalNavTextboxContentChangedEventHandler);
		}

        public OfflineHandlingNavTextboxContentChangedEventHandler(NavTextboxContentChangedEventHandler eventHandler, bool checkNetworkStatus)
			: base( eventHandler, checkNetworkStatus )
		{
            EventHandler = new NavTextboxContentChangedEventHandler(InternalNavTextboxContentChangedEventHandler);
		}

        public OfflineHandlingNavTextboxContentChangedEventHandler(NavTextboxContentChangedEventHandler eventHandler, bool checkNetworkStatus, bool checkMasterStatus)
			: base( eventHandler, checkNetworkStatus, checkMasterStatus )
		{
            EventHandler = new NavTextboxContentChangedEventHandler(InternalNavTextboxContentChangedEventHandler);
		}

        /// <summary>
        /// Sender and arguments are passed through unchanged, so the wrapped handler sees exactly
        /// what the textbox raised.
        /// </summary>
        private void InternalNavTextboxContentChangedEventHandler(object sender, NavTextboxContentChangedArgs args)
		{
			InternalEventHandler( sender, args );
		}
	}
}
