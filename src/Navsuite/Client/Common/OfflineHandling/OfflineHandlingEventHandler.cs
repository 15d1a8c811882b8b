/*
 * Adapts the base class to the standard EventHandler signature. Callers subscribe the public
 * EventHandler field, whose delegate forwards sender and arguments to the base checks, and those
 * checks decide whether the wrapped handler is called. The three constructors differ only in which
 * checks they turn on.
 */
using System;
using Torrimex.Navsuite.ServerStatusTracking;

namespace Torrimex.Navsuite.OfflineHandling
{
	/// <remarks>
	/// This class is not generic !
	/// </remarks>
	public class OfflineHandlingEventHandler : BaseOfflineHandlingEventHandler
	{
		public readonly EventHandler EventHandler;

        public OfflineHandlingEventHandler(EventHandler eventHandler)
            : base(eventHandler)
		{
			EventHandler = new EventHandler( Internal_EventHandler );
		}

		public OfflineHandlingEventHandler( EventHandler eventHandler, bool checkNetworkStatus )
			: base( eventHandler, checkNetworkStatus )
		{
			EventHandler = new EventHandler( Internal_EventHandler );
		}

		public OfflineHandlingEventHandler( EventHandler eventHandler, bool checkNetworkStatus, bool checkMasterStatus )
			: base( eventHandler, checkNetworkStatus, checkMasterStatus )
		{
			EventHandler = new EventHandler( Internal_EventHandler );
		}

		private void Internal_EventHandler( object sender, EventArgs args )
		{
			InternalEventHandler( sender, args );
		}
	}
}
