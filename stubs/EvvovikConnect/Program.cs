// Stand-in for the host program "Evvovik Connect.exe", the product's CAD application, which is not in this tree
// and is not rebuilt. It does the host's part for the hosted parts and no more: it reads the arguments the launcher
// (001) passes, creates 011's command-line agent, 007's SidexisManager with its agents, 012's message manager with
// its handlers and 006's portal controller as the product did, then plays the native host from commands typed on
// standard input, one a line, until end of input or "quit":
//   agent <AgentName> <verb> <xml>     push a message into the agent through the native channel stand-in
//   message <Handler> <xml payload>    dispatch a runtime message to a VelleVan handler
//   post <Handler> <xml payload>       post from a VelleVan handler to the runtime stand-in
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;
using ApplicationGateway;
using Dto;
using ElleTorPortalController;
using LansaBex;
using ServiceAgents;

namespace EvvovikConnect
{
    static partial class Host
    {
        const string AgentProxies = "ServiceAgentProxies.dll";
        const string Gateway = "ServiceGateway.dll";

        [DllImport(AgentProxies, EntryPoint = "PushMessage", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        static extern int PushToAgent(string serviceAgentName, string type, string message);

        [DllImport(AgentProxies, EntryPoint = "ReadInvokedMessage", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        static extern int ReadFromAgent(string serviceAgentName, StringBuilder type, int typeSize, StringBuilder message, int messageSize);

        [DllImport(Gateway, EntryPoint = "PushMessage", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        static extern int PushToGateway(string serviceAgentName, string type, string message);

        [DllImport(Gateway, EntryPoint = "ReadInvokedMessage", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        static extern int ReadFromGateway(string serviceAgentName, StringBuilder type, int typeSize, StringBuilder message, int messageSize);

        static readonly List<object> hostedParts = new List<object>();

        static int Main(string[] args)
        {
            CDtoCommandLineArgs commandLine = ReadCommandLine(args);
            string launcherId;
            if (commandLine.CommandLineArgs.TryGetValue("LauncherID", out launcherId))
            {
                string[] id = launcherId.Split(':');
                Console.WriteLine("launcher {0}, started {1}, {2} ticks before this start", id[0],
                    id.Length > 2 ? DateTime.FromBinary(long.Parse(id[2])).ToString("o") : "?", id.Length > 1 ? id[1] : "?");
            }

            var commandLineAgent = new ServiceAgentCommandLineArgs();
            hostedParts.Add(commandLineAgent);
            commandLineAgent.Send(commandLine);
            PrintReplies(typeof(ServiceAgentCommandLineArgs).Name, ReadFromGateway);

            var sidexis = new SidexisManager();
            hostedParts.AddRange(new object[]
            {
                sidexis,
                new ServiceAgentPatientData(sidexis),
                new ServiceAgentPatientDataList(sidexis),
                new ServiceAgentPatientManager(sidexis),
                new ServiceAgentEvvovikServer(sidexis),
                new ServiceAgentDateTime(),
                new ServiceAgentStatus(),
            });
            var portal = new SiCPortalController(new SiCPortalControlData.SiSPortalComProductInfo
            {
                m_sProduct = "Evvovik Connect",
                m_sVersion = typeof(Host).Assembly.GetName().Version.ToString(),
            });
            portal.OnSendControlResponse += (message, clientId) => Console.WriteLine("portal -> {0} {1}", message, clientId);
            portal.RequestVisibility += (mode, client) => Task.FromResult(0);
            hostedParts.Add(portal);
            Console.WriteLine("portal settings under " + SiCPortalRegistryHelper.basePath);

            StartRuntime();
            Console.WriteLine("ready");

            string line;
            while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
            {
                if (line.Trim().Length == 0)
                {
                    continue;
                }
                try
                {
                    Execute(line.Trim());
                }
                catch (Exception e)
                {
                    Console.WriteLine("error: " + e.Message);
                }
            }
            return 0;
        }

        // "/Name:Value" and "/Name" by their name, any other argument by its position
        static CDtoCommandLineArgs ReadCommandLine(string[] args)
        {
            var commandLine = new CDtoCommandLineArgs();
            for (int i = 0; i < args.Length; i++)
            {
                string arg = args[i];
                if (arg.StartsWith("/") && arg.Length > 1)
                {
                    int colon = arg.IndexOf(':');
                    commandLine.CommandLineArgs[colon < 0 ? arg.Substring(1) : arg.Substring(1, colon - 1)] = colon < 0 ? "" : arg.Substring(colon + 1);
                }
                else
                {
                    commandLine.CommandLineArgs[i.ToString()] = arg;
                }
            }
            return commandLine;
        }

        static void Execute(string line)
        {
            string[] words = line.Split(new[] { ' ' }, 4, StringSplitOptions.RemoveEmptyEntries);
            switch (words[0])
            {
                case "agent":
                    if (words.Length < 3)
                    {
                        throw new FormatException("usage: agent <AgentName> <verb> [<xml>]");
                    }
                    Push(words[1], words[2], words.Length > 3 ? words[3] : "");
                    break;
                default:
                    ExecuteRuntimeCommand(words[0], line);
                    break;
            }
        }

        static void Push(string agent, string verb, string xml)
        {
            int answer = PushToAgent(agent, verb, xml);
            if (answer >= 0)
            {
                Console.WriteLine("pushed: " + (answer == 1 ? "handled" : "refused"));
                PrintReplies(agent, ReadFromAgent);
                return;
            }
            answer = PushToGateway(agent, verb, xml);
            if (answer < 0)
            {
                throw new ArgumentException("no agent is bound under " + agent);
            }
            Console.WriteLine("pushed: " + (answer == 1 ? "handled" : "refused"));
            PrintReplies(agent, ReadFromGateway);
        }

        delegate int ReadReply(string serviceAgentName, StringBuilder type, int typeSize, StringBuilder message, int messageSize);

        static void PrintReplies(string agent, ReadReply read)
        {
            var type = new StringBuilder(256);
            var message = new StringBuilder(1 << 16);
            int answer;
            while ((answer = read(agent, type, type.Capacity, message, message.Capacity)) != 0)
            {
                if (answer < 0)
                {
                    message.Capacity = -answer;
                    type.Capacity = Math.Max(type.Capacity, -answer);
                    continue;
                }
                Console.WriteLine("{0} -> {1} {2}", agent, type, message);
            }
        }
    }
}
