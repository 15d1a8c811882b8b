using System;
using Torrimex.Navsuite.Common;

namespace Torrimex.Navsuite.ServerStatusTracking
{
	/// <summary>
	/// The status of the master server, as reported when it changed.
	/// </summary>
	public class MasterStatusChangedEventArgs : EventArgs
	{
		private MasterStatusFlags _MasterStatusFlags;

		/// <summary>
		/// No setter, so a status can't change once the register holds it.
		/// </summary>
		public MasterStatusChangedEventArgs( MasterStatusFlags masterStatusFlags )
		{
			_MasterStatusFlags = masterStatusFlags;
		}

		public MasterStatusFlags MasterStatusFlags
		{
			get { return _MasterStatusFlags; }
		}
	}
}
