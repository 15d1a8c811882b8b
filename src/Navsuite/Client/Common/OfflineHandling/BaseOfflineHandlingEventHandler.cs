/*
 * Wraps a client event handler delegate so that it only runs when the network and master server
 * checks chosen at construction pass. InternalEventHandler first tests network availability, then
 * the last recorded master status. It then either invokes the stored delegate with the raw event
 * arguments or passes the offline case to MasterStatusHandler. Exceptions thrown by the handler go
 * to MasterStatusHandler or are published through ExceptionManager.
 */
using System;
using Torrimex.Navsuite.Common;
using Torrimex.Navsuite.ServerStatusTracking;
using Torrimex.Toolkit.ExceptionManagement;

namespace Torrimex.Navsuite.OfflineHandling
{
	/// <summary>
	/// Summary description for BaseOfflineHandlingEventHandler.
	/// </summary>
	public class BaseOfflineHandlingEventHandler
	{
		private Delegate _EventHandler;
		private bool _CheckNetworkStatus = false;
		private bool _CheckMasterStatus = false;

        /// <summary>
        /// By default the network check is skipped and master status is checked. The two-argument
        /// form also keeps the master check on.
        /// </summary>
        public BaseOfflineHandlingEventHandler(Delegate eventHandler)
            : this(eventHandler, false, true)
		{
		}

        public BaseOfflineHandlingEventHandler(Delegate eventHandler, bool checkNetworkStatus)
            : this(eventHandler, checkNetworkStatus, true)
        {
        }

		public BaseOfflineHandlingEventHandler( Delegate eventHandler, bool checkNetworkStatus, bool checkMasterStatus )
		{
			_EventHandler = eventHandler;

			_CheckNetworkStatus = checkNetworkStatus;
			_CheckMasterStatus = checkMasterStatus;
		}


		protected void InternalEventHandler( params object [] args )
		{
			if ( _CheckNetworkStatus == true )
			{
				// A missing network ends the call here, before master status is read, so the
				// wrapped handler does not run.
				if ( NetworkAvailabilityHandler.Instance.IsNetworkAvailable == false )
				{
					try
					{
						MasterStatusHandler.HandleNetworkUnavailable();
					}
					catch ( Exception exception )
					{
						ExceptionManager.Publish( exception );
					}

					return;
				}
			}


			{
				MasterStatusFlags masterStatusFlags = NodeStatusRegister.Instance.LastMasterStatusChangedEventArgs.MasterStatusFlags;

				// With the master check off, the handler runs whatever the flags say. Otherwise it
				// runs only when the flags count as online, and the same flags are handed on if
				// they do not.
				if ( _CheckMasterStatus == false || MasterStatusHelper.IsOnline( masterStatusFlags ) == true )
				{
					try
					{
						if ( _EventHandler != null )
						{
							_EventHandler.DynamicInvoke( args );
						}
					}
					catch ( MasterStatusException masterStatusException )
					{
						try
						{
							MasterStatusHandler.HandleMasterOffline( masterStatusException.MasterStatusFlags );
						}
						catch ( Exception exception )
						{
							ExceptionManager.Publish( exception );
						}
					}
					catch ( System.Reflection.TargetInvocationException targetInvocationException )
					{
						// DynamicInvoke wraps exceptions thrown by the handler, so the inner
						// exception is unwrapped and checked for a MasterStatusException.
						Exception exception = targetInvocationException.InnerException;

						if ( exception is MasterStatusException masterStatusException )
						{
							MasterStatusHandler.HandleMasterOffline( masterStatusException.MasterStatusFlags );
							return;
						}

						ExceptionManager.Publish( exception );
					}
					catch ( Exception exception )
					{
						ExceptionManager.Publish( exception );
					}
				}
				else
				{
					MasterStatusHandler.HandleMasterOffline( masterStatusFlags );
				}
			}
		}
	}
}
