using System;

namespace EvvovikConnect
{
    static partial class Host
    {
        static void StartRuntime()
        {
        }

        static void ExecuteRuntimeCommand(string command, string line)
        {
            throw new FormatException("unknown command: " + command);
        }
    }
}
