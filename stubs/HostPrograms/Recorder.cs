// Stand-in for the programs the setup launcher (013) starts: the setup's cba.exe and the host's wusa.exe and
// shutdown.exe. Built once, copied under each name; every start appends "<name> <arguments>" to host-calls.log
// beside it and exits 0.
using System;
using System.IO;
using System.Linq;
using System.Reflection;

namespace HostPrograms
{
    internal static class Recorder
    {
        private static int Main(string[] args)
        {
            string exe = Assembly.GetEntryAssembly().Location;
            string line = Path.GetFileName(exe) + " " + string.Join(" ", args.Select(a => a.Contains(" ") ? "\"" + a + "\"" : a));
            File.AppendAllText(Path.Combine(Path.GetDirectoryName(exe), "host-calls.log"), line.TrimEnd() + Environment.NewLine);
            return 0;
        }
    }
}
