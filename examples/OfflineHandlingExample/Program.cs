/*
 * Records each master status named on the command line in the shared NodeStatusRegister, then
 * raises each of six wrappers once with a null sender, so the console shows which handlers ran
 * under that status. Each handler only prints its name through Ran, except the list-item handler,
 * which also throws. Trace output goes to the console too.
 */
using System;
using System.Diagnostics;
using Torrimex.Navsuite.Common;
using Torrimex.Navsuite.Common.UI;
using Torrimex.Navsuite.OfflineHandling;
using Torrimex.Navsuite.ServerStatusTracking;

namespace Torrimex.Navsuite.OfflineHandlingExample
{
	/// <summary>
	/// Plays the host program's part: reports each master status given on the command line
	/// (e.g. Online Offline Online), then raises every wrapper once and prints which handlers ran.
	/// </summary>
	public class Program
	{
		public static void Main( string [] args )
		{
			// Puts anything written to Trace, such as a published exception, on the console among
			// the "ran:" lines.
			Trace.Listeners.Add( new ConsoleTraceListener() );

			OfflineHandlingEventHandler clicked = new OfflineHandlingEventHandler( ( sender, e ) => Ran( "EventHandler (network checked)" ), true );
			OfflineHandlingMultiChangedEventHandler multiChanged = new OfflineHandlingMultiChangedEventHandler( ( sender, e ) => Ran( "MultiChanged" ) );
			OfflineHandlingMultiClickedEventHandler multiClicked = new OfflineHandlingMultiClickedEventHandler( ( sender, e ) => Ran( "MultiClicked" ) );
			OfflineHandlingNavTextboxContentChangedEventHandler contentChanged = new OfflineHandlingNavTextboxContentChangedEventHandler( ( sender, e ) => Ran( "NavTextboxContentChanged" ) );
			OfflineHandlingValueChangedEventHandler valueChanged = new OfflineHandlingValueChangedEventHandler( ( sender, e ) => Ran( "ValueChanged" ) );
			OfflineHandlingNavListboxItemSelectedEventHandler itemSelected = new OfflineHandlingNavListboxItemSelectedEventHandler( ( sender, e ) =>
			{
				Ran( "NavListboxItemSelected (throws)" );
				// Gives the run a failing handler; the tests expect a wrapper to publish such an
				// exception to Trace rather than pass it to the caller.
				throw new InvalidOperationException( "The item could not be saved." );
			} );

			foreach ( string status in args )
			{
				// Parsing is case-sensitive, and an unknown name throws ArgumentException and ends
				// the program.
				MasterStatusFlags masterStatusFlags = Enum.Parse<MasterStatusFlags>( status );
				Console.WriteLine( "Master reported " + masterStatusFlags + ":" );
				// The register keeps only this latest status, so it alone governs every wrapper
				// raised below.
				NodeStatusRegister.Instance.OnMasterStatusChanged( null, new MasterStatusChangedEventArgs( masterStatusFlags ) );

				clicked.EventHandler( null, EventArgs.Empty );
				multiChanged.EventHandler( null, new MultiChangedEventArgs() );
				multiClicked.EventHandler( null, EventArgs.Empty );
				contentChanged.EventHandler( null, new NavTextboxContentChangedArgs() );
				valueChanged.EventHandler( null, new ValueChangedEventArgs() );
				itemSelected.EventHandler( null, new NavListboxItemSelectedArgs() );
			}
		}

		private static void Ran( string handlerName )
		{
			Console.WriteLine( "  ran: " + handlerName );
		}
	}
}
