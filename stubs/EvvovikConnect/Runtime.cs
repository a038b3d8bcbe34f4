// Stand-in host program (the product's "Evvovik Connect.exe", not available), its part for 012: the message
// manager and every message handler subscribed through the runtime stand-in; the message and post commands.
using System;
using System.Linq;
using System.Reflection;
using VelleVan;

namespace EvvovikConnect
{
    static partial class Host
    {
        static void StartRuntime()
        {
            SiCAPIMessageManager.Instance.InitInstance();
            SiCAPIMessageHandlerBase.SetErrorCallback((sender, e) => Console.WriteLine("{0} error: {1}", sender.GetType().Name, e.GetException().Message));
            MethodInfo subscribe = typeof(Host).GetMethod(nameof(Subscribe), BindingFlags.NonPublic | BindingFlags.Static);
            foreach (Type handler in SiCRTMessageBus.LoadableTypes().Where(t => !t.IsAbstract && t.BaseType != null
                && t.BaseType.IsGenericType && t.BaseType.GetGenericTypeDefinition() == typeof(SiCAPIMessageHandler<>)))
            {
                subscribe.MakeGenericMethod(handler.BaseType.GetGenericArguments()[0]).Invoke(null, new object[] { SiCAPIMessageManager.Instance.GetHandler(handler) });
            }
            Console.WriteLine("{0} message handlers registered with the runtime", SiCRTMessageBus.Registered().Length);
        }

        static void Subscribe<TData>(SiCAPIMessageHandler<TData> handler)
        {
            string name = SiCRTMessageBus.NameOf(handler.GetType());
            handler.MessageArrived += data => Console.WriteLine("{0} arrived: {1}", name, Print(data));
        }

        // the XML of a payload; its fields where XML can't write one (an enum field holding a value its enum doesn't name)
        static string Print(object data)
        {
            try
            {
                return SiCRTMessageBus.ToXml(data);
            }
            catch (InvalidOperationException)
            {
                return string.Join(" ", data.GetType().GetFields().Select(f => f.Name + "=" + f.GetValue(data)));
            }
        }

        static void ExecuteRuntimeCommand(string command, string line)
        {
            string[] words = line.Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length < 3 || (command != "message" && command != "post"))
            {
                throw new FormatException("unknown command: " + line + " (agent <AgentName> <verb> [<xml>] | message <Handler> <xml> | post <Handler> <xml> | quit)");
            }
            if (command == "message")
            {
                if (!SiCRTMessageBus.DispatchXml(words[1], words[2]))
                {
                    throw new ArgumentException("no handler is registered under " + words[1]);
                }
                return;
            }
            SiCRTMessageBus.PostXml(words[1], words[2]);
            foreach (var posted in SiCRTMessageBus.TakePosted())
            {
                Console.WriteLine("runtime received {0}: {1}", posted.Key, Print(posted.Value));
            }
        }
    }
}
