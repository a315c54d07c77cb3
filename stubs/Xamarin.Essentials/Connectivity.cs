// Stand-in for Xamarin.Essentials' platform part: the phone's network state, read from this machine.
using System.Net.NetworkInformation;

namespace Xamarin.Essentials
{
    public enum NetworkAccess { Unknown, None, Local, ConstrainedInternet, Internet }

    public static class Connectivity
    {
        // Settable, so that a test can play the phone going offline
        public static NetworkAccess NetworkAccess { get; set; } =
            NetworkInterface.GetIsNetworkAvailable() ? NetworkAccess.Internet : NetworkAccess.None;
    }
}
