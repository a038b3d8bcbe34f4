// Stand-in for SiControls.Diagnostics.SiCLogger of the maker's SiControls library (not available):
// NLog writes the entries; the product's NLog.config beside the program chooses the targets.
using NLog;

namespace SiControls.Diagnostics
{
    public static class SiCLogger
    {
        public static string ProductLoggerName { get; private set; }

        public static bool IsDevelopmentLoggingEnabled { get; private set; }

        public static void SetGlobalInformation(bool developmentLogging, string product)
        {
            IsDevelopmentLoggingEnabled = developmentLogging;
            ProductLoggerName = product;
        }

        public static void LogWithLoggerName(SiELogLevel level, string loggerName, string message)
        {
            LogManager.GetLogger(loggerName).Log(toNLogLevel(level), message);
        }

        public static void Debug(string message, string member, string file, int line) { log(SiELogLevel.Debug, message, member, file, line); }

        public static void Info(string message, string member, string file, int line) { log(SiELogLevel.Info, message, member, file, line); }

        public static void Warning(string message, string member, string file, int line) { log(SiELogLevel.Warning, message, member, file, line); }

        public static void Error(string message, string member, string file, int line) { log(SiELogLevel.Error, message, member, file, line); }

        public static void Fatal(string message, string member, string file, int line) { log(SiELogLevel.Fatal, message, member, file, line); }

        private static void log(SiELogLevel level, string message, string member, string file, int line)
        {
            LogWithLoggerName(level, string.IsNullOrEmpty(ProductLoggerName) ? "SiCLogger" : ProductLoggerName,
                $"{message} [{member} {file}:{line}]");
        }

        private static LogLevel toNLogLevel(SiELogLevel level)
        {
            switch (level)
            {
                case SiELogLevel.Debug: return LogLevel.Debug;
                case SiELogLevel.Info: return LogLevel.Info;
                case SiELogLevel.Warning: return LogLevel.Warn;
                case SiELogLevel.Error: return LogLevel.Error;
                default: return LogLevel.Fatal;
            }
        }
    }
}
