// Stand-in for Evvovik.Server.Api.ServiceRegister of the maker's server API library (not available).
// The real class finds a Sidexis server by multicast; here Discovery asks the address it is given (the one the
// native GetDiscoveryData reports) for the server's api root over HTTP and keeps it as the current server.
using System;
using System.Net;
using System.Net.Sockets;

namespace Evvovik.Server.Api
{
    public class ServiceRegister : IDisposable
    {
        // The current server, read by WebApiHelper.GetDefaultTenantFromSidexis (which takes no address).
        private static string _serverIpAddress;
        private static int _serverPort;
        private bool _found;

        public event EventHandler RaiseServerFoundEvent;
        public event EventHandler RaiseServerLostEvent;

        public string ServerIpAddress
        {
            get { return _serverIpAddress; }
            set { _serverIpAddress = value; }
        }

        public int ServerPort
        {
            get { return _serverPort; }
            set { _serverPort = value; }
        }

        public string ClientIpAddress { get; private set; }

        internal static string CurrentServer =>
            string.IsNullOrEmpty(_serverIpAddress) ? null : $"http://{_serverIpAddress}:{_serverPort}";

        public bool Discovery(string multicastAddress, int multicastPort, string clientIpAddress)
        {
            if (WebApiHelper.IsServerReachable($"http://{multicastAddress}:{multicastPort}/sironaserver/api", 5000))
            {
                ServerIpAddress = multicastAddress;
                ServerPort = multicastPort;
                ClientIpAddress = string.IsNullOrEmpty(clientIpAddress) ? LocalAddressTowards(multicastAddress) : clientIpAddress;
                _found = true;
                RaiseServerFoundEvent?.Invoke(this, EventArgs.Empty);
                return true;
            }
            if (_found)
            {
                _found = false;
                RaiseServerLostEvent?.Invoke(this, EventArgs.Empty);
            }
            return false;
        }

        private static string LocalAddressTowards(string address)
        {
            using (var socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
            {
                socket.Connect(IPAddress.Parse(address), 9);
                return ((IPEndPoint) socket.LocalEndPoint).Address.ToString();
            }
        }

        public void Dispose()
        {
        }
    }
}
