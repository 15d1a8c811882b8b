using Torrimex.Navsuite.Common;
using Torrimex.Navsuite.Common.UI;
using Torrimex.Navsuite.ServerStatusTracking;

namespace Torrimex.Navsuite.OfflineHandling
{
	/// <summary>
	/// This class contains the hooks that are called when the server or the network is
	/// found to be unavailable. Changes are saved even while offline, so these hooks
	/// currently take no action.
	/// </summary>
	public class MasterStatusHandler
	{
		/// <summary>
		/// Called when a <see cref="MasterStatusException" /> was thrown by a method invoked from a form client event handler,
		/// or when the master is found to be offline.
		/// </summary>
		/// <param name="masterStatusFlags"></param>
		internal static void HandleMasterOffline( MasterStatusFlags masterStatusFlags )
		{
		}



		/// <summary>
		/// Called when the network is found to be unavailable before a form client event handler is invoked.
		/// </summary>
		internal static void HandleNetworkUnavailable()
		{
		}

	}
}
