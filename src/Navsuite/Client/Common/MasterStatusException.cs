using System;

namespace Torrimex.Navsuite.Common
{
	/// <summary>
	/// Thrown when a call needs the master server and the master is not online.
	/// </summary>
	public class MasterStatusException : Exception
	{
		private MasterStatusFlags _MasterStatusFlags;

		/// <summary>
		/// Offline gives the message "The master server is Offline.".
		/// </summary>
		public MasterStatusException( MasterStatusFlags masterStatusFlags )
			: base( "The master server is " + masterStatusFlags + "." )
		{
			_MasterStatusFlags = masterStatusFlags;
		}

		/// <summary>
		/// The status of the master server when the exception was thrown.
		/// </summary>
		public MasterStatusFlags MasterStatusFlags
		{
			get { return _MasterStatusFlags; }
		}
	}
}
