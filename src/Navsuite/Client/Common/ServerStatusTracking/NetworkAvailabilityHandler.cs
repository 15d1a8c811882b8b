/*
 * Exposes one shared instance whose IsNetworkAvailable asks NetworkInterface.GetIsNetworkAvailable
 * afresh on every read, so nothing is cached.
 */
using System.Net.NetworkInformation;

namespace Torrimex.Navsuite.ServerStatusTracking
{
	/// <summary>
	/// Tells whether this machine has a network connection.
	/// </summary>
	public class NetworkAvailabilityHandler
	{
		private static readonly NetworkAvailabilityHandler _Instance = new NetworkAvailabilityHandler();

		/// <summary>
		/// Private, so the static field stays the only instance.
		/// </summary>
		private NetworkAvailabilityHandler()
		{
		}

		public static NetworkAvailabilityHandler Instance
		{
			get { return _Instance; }
		}

		public bool IsNetworkAvailable
		{
			get { return NetworkInterface.GetIsNetworkAvailable(); }
		}
	}
}
