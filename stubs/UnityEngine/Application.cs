// Stand-in for the Unity engine's Application, NetworkReachability and SystemInfo.
using System;
using System.Security.Cryptography;
using System.Text;

namespace UnityEngine {
	/// <summary>
	/// internetReachability is fixed here; Unity reports the device's actual connection.
	/// </summary>
	public static class Application {
		// A network is there; a score server that does not answer shows as a WWW error.
		public static NetworkReachability internetReachability { get { return NetworkReachability.ReachableViaLocalAreaNetwork; } }

		// Records the address in Host.OpenedUrls.
		public static void OpenURL (string url) { Host.OpenedUrls.Add (url); }
	}

	public enum NetworkReachability {
		NotReachable,
		ReachableViaCarrierDataNetwork,
		ReachableViaLocalAreaNetwork
	}

	public static class SystemInfo {
		// 40 hex digits, like an iPhone's UDID, the same on every run on this machine.
		public static string deviceUniqueIdentifier {
			get { return Convert.ToHexString (SHA1.HashData (Encoding.UTF8.GetBytes (Environment.MachineName))).ToLowerInvariant (); }
		}
	}
}
