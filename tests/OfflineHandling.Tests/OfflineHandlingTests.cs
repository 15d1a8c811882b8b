/*
 * Tests the offline-handling wrappers against the status held in NodeStatusRegister: each test
 * first reports a master status, then raises a wrapper and checks whether its handler ran, what it
 * received, or what reached Trace. Because the register is a process-wide singleton and Trace
 * listeners are global, each test sets the status itself rather than relying on an earlier test,
 * and Traced captures trace output only while its own listener is attached.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Torrimex.Navsuite.Common;
using Torrimex.Navsuite.Common.UI;
using Torrimex.Navsuite.ServerStatusTracking;
using Xunit;

namespace Torrimex.Navsuite.OfflineHandling.Tests
{
	/// <summary>
	/// One class only: the tests share the one NodeStatusRegister and the trace listeners.
	/// </summary>
	public class OfflineHandlingTests
	{
		private static void ReportMaster( MasterStatusFlags masterStatusFlags )
		{
			NodeStatusRegister.Instance.OnMasterStatusChanged( null, new MasterStatusChangedEventArgs( masterStatusFlags ) );
		}

		/// <summary>
		/// Raises the event through the wrapper and returns what the trace received meanwhile.
		/// </summary>
		private static string Traced( Action raise )
		{
			StringWriter writer = new StringWriter();
			TextWriterTraceListener listener = new TextWriterTraceListener( writer );
			// The listener is removed in finally, so a throwing raise cannot leave it on the
			// global list and leak its output into later tests.
			Trace.Listeners.Add( listener );
			try
			{
				raise();
			}
			finally
			{
				Trace.Listeners.Remove( listener );
			}
			// Read after removal; an empty string means nothing was traced while raise ran.
			return writer.ToString();
		}

		[Fact]
		public void MasterOnline_EachWrapperHandsSenderAndArgsToItsHandler()
		{
			ReportMaster( MasterStatusFlags.Online );
			object sender = new object();
			List<object []> calls = new List<object []>();
			EventArgs eventArgs = new EventArgs();
			MultiChangedEventArgs multiChangedArgs = new MultiChangedEventArgs();
			NavTextboxContentChangedArgs contentChangedArgs = new NavTextboxContentChangedArgs();
			ValueChangedEventArgs valueChangedArgs = new ValueChangedEventArgs();
			NavListboxItemSelectedArgs itemSelectedArgs = new NavListboxItemSelectedArgs();

			// Every handler records the sender and args it got, and the loop below checks them
			// with Assert.Same, so a wrapper must pass on the very objects it was given, not
			// copies.
			new OfflineHandlingEventHandler( ( s, e ) => calls.Add( new object [] { s, e } ) ).EventHandler( sender, eventArgs );
			new OfflineHandlingMultiChangedEventHandler( ( s, e ) => calls.Add( new object [] { s, e } ) ).EventHandler( sender, multiChangedArgs );
			new OfflineHandlingMultiClickedEventHandler( ( s, e ) => calls.Add( new object [] { s, e } ) ).EventHandler( sender, eventArgs );
			new OfflineHandlingNavTextboxContentChangedEventHandler( ( s, e ) => calls.Add( new object [] { s, e } ) ).EventHandler( sender, contentChangedArgs );
			new OfflineHandlingValueChangedEventHandler( ( s, e ) => calls.Add( new object [] { s, e } ) ).EventHandler( sender, valueChangedArgs );
			new OfflineHandlingNavListboxItemSelectedEventHandler( ( s, e ) => calls.Add( new object [] { s, e } ) ).EventHandler( sender, itemSelectedArgs );

			// MultiClicked takes plain EventArgs, which is why eventArgs appears twice in this
			// order.
			object [] expected = { eventArgs, multiChangedArgs, eventArgs, contentChangedArgs, valueChangedArgs, itemSelectedArgs };
			Assert.Equal( expected.Length, calls.Count );
			for ( int i = 0; i < expected.Length; i++ )
			{
				Assert.Same( sender, calls[ i ][ 0 ] );
				Assert.Same( expected[ i ], calls[ i ][ 1 ] );
			}
		}

		[Fact]
		public void MasterOffline_HandlerIsNotCalled()
		{
			ReportMaster( MasterStatusFlags.Offline );
			bool called = false;

			// With Offline reported, a wrapper built with only a handler is expected to skip it.
			new OfflineHandlingEventHandler( ( s, e ) => called = true ).EventHandler( this, EventArgs.Empty );

			Assert.False( called );
		}

		[Fact]
		public void MasterOffline_WrapperBuiltWithoutMasterCheck_CallsHandler()
		{
			ReportMaster( MasterStatusFlags.Offline );
			bool called = false;

			// With both extra arguments false, the handler is expected to run even though the
			// master is Offline.
			new OfflineHandlingEventHandler( ( s, e ) => called = true, false, false ).EventHandler( this, EventArgs.Empty );

			Assert.True( called );
		}

		[Fact]
		public void HandlerThrows_ItsOwnExceptionIsPublishedAndNothingReachesTheCaller()
		{
			ReportMaster( MasterStatusFlags.Online );
			OfflineHandlingEventHandler wrapper = new OfflineHandlingEventHandler( ( s, e ) => throw new InvalidOperationException( "handler failed" ) );

			string traced = Traced( () => wrapper.EventHandler( this, EventArgs.Empty ) );

			Assert.Contains( "System.InvalidOperationException: handler failed", traced );
			// The trace must show the handler's own exception type and message, not a
			// TargetInvocationException wrapping it.
			Assert.DoesNotContain( "TargetInvocationException", traced );
		}

		[Fact]
		public void HandlerThrowsMasterStatusException_NothingIsPublishedAndNothingReachesTheCaller()
		{
			ReportMaster( MasterStatusFlags.Online );
			OfflineHandlingEventHandler wrapper = new OfflineHandlingEventHandler( ( s, e ) => throw new MasterStatusException( MasterStatusFlags.Offline ) );

			string traced = Traced( () => wrapper.EventHandler( this, EventArgs.Empty ) );

			// A MasterStatusException from the handler is expected to be swallowed without writing
			// anything to Trace.
			Assert.Equal( "", traced );
		}
	}
}
