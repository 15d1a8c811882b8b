/*
 * Wraps a ValueChangedEventHandler so that each value change passes through the base class's
 * network and master status checks first. The public EventHandler field is the delegate to
 * subscribe, and its forwarder sends sender and ValueChangedEventArgs to InternalEventHandler. By
 * default only master status is checked.
 */
using System;
using Torrimex.Navsuite.Common.UI;
using Torrimex.Navsuite.ServerStatusTracking;

namespace Torrimex.Navsuite.OfflineHandling
{
	/// <remarks>
	/// This class is not generic !
	/// </remarks>
	public class OfflineHandlingValueChangedEventHandler : BaseOfflineHandlingEventHandler
	{
		public readonly ValueChangedEventHandler EventHandler;

        public OfflineHandlingValueChangedEventHandler(ValueChangedEventHandler eventHandler)
            : base(eventHandler)
		{
			EventHandler = new  ValueChangedEventHandler( InternalValueChangedEventHandler );
		}

		public OfflineHandlingValueChangedEventHandler( ValueChangedEventHandler eventHandler, bool checkNetworkStatus )
			: base( eventHandler, checkNetworkStatus )
		{
			EventHandler = new ValueChangedEventHandler( InternalValueChangedEventHandler );
		}

		public OfflineHandlingValueChangedEventHandler( ValueChangedEventHandler eventHandler, bool checkNetworkStatus, bool checkMasterStatus )
			: base( eventHandler, checkNetworkStatus, checkMasterStatus )
		{
			EventHandler = new ValueChangedEventHandler( InternalValueChangedEventHandler );
		}

		/// <summary>
		/// Both arguments become the params array that the base class later hands to DynamicInvoke.
		/// </summary>
		private void InternalValueChangedEventHandler( object sender, ValueChangedEventArgs args )
		{
			InternalEventHandler( sender, args );
		}
	}
}
