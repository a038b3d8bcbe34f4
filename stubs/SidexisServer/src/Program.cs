// Stand-in for the Sidexis server program: runs SidexisServerHost until the process is stopped.
// Usage: SidexisServer.exe [port]   (port also from SIDEXIS_PORT; default 8734)
using System;
using System.Threading;

namespace SidexisServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var host = new SidexisServerHost(SidexisServerHost.PortFromSetting(args));
            host.Start();
            Console.WriteLine("Sidexis server stand-in on http://127.0.0.1:{0}/sironaserver/api and {1}DateTime",
                host.Port, SidexisServerHost.DateTimePrefix);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
