// Stands in for Plugin.Connectivity: whether the device is online and over which kinds of
// connection, read from this machine's network interfaces.
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using Plugin.Connectivity.Abstractions;

namespace Plugin.Connectivity.Abstractions
{
    public enum ConnectionType
    {
        Cellular,
        WiFi,
        Desktop,
        Other,
    }

    public interface IConnectivity
    {
        bool IsConnected { get; }

        IEnumerable<ConnectionType> ConnectionTypes { get; }
    }
}

namespace Plugin.Connectivity
{
    public static class CrossConnectivity
    {
        public static bool IsSupported => true;

        /// <summary>
        /// This machine's connectivity; a test may put its own in place.
        /// </summary>
        public static IConnectivity Current { get; set; } = new MachineConnectivity();
    }

    /// <summary>
    /// Connected while a non-loopback interface is up; each such interface adds its kind: wireless
    /// is WiFi, mobile broadband Cellular, wired Ethernet Desktop, anything else Other.
    /// </summary>
    sealed class MachineConnectivity : IConnectivity
    {
        public bool IsConnected => ActiveInterfaces().Any();

        public IEnumerable<ConnectionType> ConnectionTypes =>
            ActiveInterfaces().Select(n => TypeOf(n.NetworkInterfaceType)).Distinct().ToList();

        static IEnumerable<NetworkInterface> ActiveInterfaces()
        {
            return NetworkInterface.GetAllNetworkInterfaces().Where(n =>
                n.OperationalStatus == OperationalStatus.Up
                && n.NetworkInterfaceType != NetworkInterfaceType.Loopback);
        }

        static ConnectionType TypeOf(NetworkInterfaceType type)
        {
            switch (type)
            {
                case NetworkInterfaceType.Wireless80211:
                    return ConnectionType.WiFi;
                case NetworkInterfaceType.Wwanpp:
                case NetworkInterfaceType.Wwanpp2:
                    return ConnectionType.Cellular;
                case NetworkInterfaceType.Ethernet:
                case NetworkInterfaceType.Ethernet3Megabit:
                case NetworkInterfaceType.FastEthernetT:
                case NetworkInterfaceType.FastEthernetFx:
                case NetworkInterfaceType.GigabitEthernet:
                    return ConnectionType.Desktop;
                default:
                    return ConnectionType.Other;
            }
        }
    }
}
