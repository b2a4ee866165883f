// Replacement for the Xam.Plugin.Connectivity package, which no registry here serves: tells
// whether the machine has a network interface other than loopback up.
using System.Linq;
using System.Net.NetworkInformation;

namespace Plugin.Connectivity
{
    public interface IConnectivity
    {
        bool IsConnected { get; }
    }

    public static class CrossConnectivity
    {
        // A test may put its own answer in place.
        public static IConnectivity Current { get; set; } = new NetworkConnectivity();
    }

    class NetworkConnectivity : IConnectivity
    {
        public bool IsConnected => NetworkInterface.GetAllNetworkInterfaces().Any(n =>
            n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback);
    }
}
