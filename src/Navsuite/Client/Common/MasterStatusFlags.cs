using System;

namespace Torrimex.Navsuite.Common
{
	/// <summary>
	/// The status of the master server.
	/// </summary>
	[Flags]
	public enum MasterStatusFlags
	{
		/// <summary>
		/// Zero, so it is the enum's default value.
		/// </summary>
		Offline = 0,
		Online = 1
	}
}
