using Torrimex.Navsuite.Common;

namespace Torrimex.Navsuite.ServerStatusTracking
{
	/// <summary>
	/// Keeps the last status reported for the master server; Offline until a status is reported.
	/// </summary>
	public class NodeStatusRegister
	{
		/// <summary>
		/// One register per process, shared by every caller.
		/// </summary>
		private static readonly NodeStatusRegister _Instance = new NodeStatusRegister();

		/// <summary>
		/// Before any report, the status reads as Offline, so code that checks the master treats it
		/// as not online.
		/// </summary>
		private MasterStatusChangedEventArgs _LastMasterStatusChangedEventArgs = new MasterStatusChangedEventArgs( MasterStatusFlags.Offline );

		private NodeStatusRegister()
		{
		}

		public static NodeStatusRegister Instance
		{
			get { return _Instance; }
		}

		public MasterStatusChangedEventArgs LastMasterStatusChangedEventArgs
		{
			get { return _LastMasterStatusChangedEventArgs; }
		}

		/// <summary>
		/// Records the status of the master server, as reported by the program that uses the library.
		/// </summary>
		public void OnMasterStatusChanged( object sender, MasterStatusChangedEventArgs args )
		{
			// Stored as given, with no check: the last report wins, sender is ignored, and a null
			// report makes LastMasterStatusChangedEventArgs null.
			_LastMasterStatusChangedEventArgs = args;
		}
	}
}
