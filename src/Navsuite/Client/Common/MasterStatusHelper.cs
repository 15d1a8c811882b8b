namespace Torrimex.Navsuite.Common
{
	/// <summary>
	/// Reads the status of the master server from its <see cref="MasterStatusFlags" />.
	/// </summary>
	public static class MasterStatusHelper
	{
		/// <summary>
		/// Returns true when the Online flag is set.
		/// </summary>
		public static bool IsOnline( MasterStatusFlags masterStatusFlags )
		{
			// Only the Online bit is tested; Offline (0) gives false.
			return ( masterStatusFlags & MasterStatusFlags.Online ) == MasterStatusFlags.Online;
		}
	}
}
