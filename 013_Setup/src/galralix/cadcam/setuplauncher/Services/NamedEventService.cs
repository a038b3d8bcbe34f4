using System.Threading;
using NLog;

namespace galralix.cadcam.setuplauncher
{
    /// <summary>
    /// named events shared with the started setup (cba.exe).
    /// </summary>
    internal static class NamedEventService
    {
        private static readonly Logger logger = LogManager.GetLogger("NamedEventService");

        /// <summary>
        /// opens the named event if it exists, else creates it with the given state and mode.
        /// </summary>
        public static EventWaitHandle OpenOrCreate(string name, bool initialState, EventResetMode mode)
        {
            var handle = new EventWaitHandle(initialState, mode, name, out bool createdNew);
            logger.Debug("Event {0} {1}", name, createdNew ? "created" : "opened");
            return handle;
        }
    }
}
