/*
 * Routes the portal controller's log calls into the shared SiCLogger through one lazily created
 * instance. EnterCall and LeaveCall write Debug-level trace lines under a fixed logger name, and
 * EnterCall first sets the logger's global information if no product logger name is set yet. The
 * level methods pass the message, plus the caller's member, file and line, to the matching
 * SiCLogger call; the Format variants run string.Format over the message first. Both kinds append
 * an exception's message and stack trace through visualizeException.
 */
using SiControls.Diagnostics;
using System;
using System.Text;

using System.Runtime.CompilerServices;


namespace ElleTorPortalController
{
    class SiCPortalLogger
    {
        #region Singleton

        /// <summary>
        /// Holds the single instance; InitInstance sets it once and nothing here reassigns it.
        /// </summary>
        static SiCPortalLogger instance;

        public static SiCPortalLogger Instance
        {
            // Calls InitInstance on every access, so reading Instance is enough and no separate
            // setup call is needed.
            get { InitInstance(); return instance; }
        }

        public static void InitInstance()
        {
            // Only the first call creates the logger; later calls find the field already set and
            // do nothing.
            if (instance == null)
                instance = new SiCPortalLogger();
        }
        #endregion Singleton

        #region enter and leave Call

        public void EnterCall(string methodName, params object[] args)
        {
            // The global information is set only while no product logger name exists, so the first
            // EnterCall does the setup and later calls skip it; the development-logging flag is
            // passed on unchanged.
            if (string.IsNullOrEmpty(SiCLogger.ProductLoggerName))
            {
                SiCLogger.SetGlobalInformation(SiCLogger.IsDevelopmentLoggingEnabled, "CEREC");
            }

            // The arguments are joined with '|'. For example, EnterCall("Load", 3, "x") logs
            // "EnterCall: Load with Params 3|x", while a null or empty array logs just "EnterCall:
            // Load".
            if (args != null && args.Length > 0)
            {
                SiCLogger.LogWithLoggerName(SiELogLevel.Debug, "ManagedLogs.SiCPortalLogger.PortalClient", "EnterCall: " + methodName + " with Params " + string.Join("|", args));
                return;
            }
            SiCLogger.LogWithLoggerName(SiELogLevel.Debug, "ManagedLogs.SiCPortalLogger.PortalClient", "EnterCall: " + methodName);
        }

        public void LeaveCall(string methodName, params object[] args)
        {
            // Same line format as EnterCall, but without the global setup step, which only
            // EnterCall performs.
            if (args != null && args.Length > 0)
            {
                SiCLogger.LogWithLoggerName(SiELogLevel.Debug, "ManagedLogs.SiCPortalLogger.PortalClient", "LeaveCall: " + methodName + " with Params " + string.Join("|", args));
                return;
            }
            SiCLogger.LogWithLoggerName(SiELogLevel.Debug, "ManagedLogs.SiCPortalLogger.PortalClient", "LeaveCall: " + methodName);
        }
        #endregion enter and leave Call

        #region Debug
        /// <summary>
        /// The compiler fills in the caller attributes, so callers pass only the message and an
        /// optional exception. Convert.ToString turns a null message into an empty string.
        /// </summary>
        public void Debug(object logMessage, Exception ex = null, [CallerMemberName]string callerMember = null, [CallerFilePath]string callerFile = null, [CallerLineNumber]int callerLine = -1)
        {
            SiCLogger.Debug(Convert.ToString(logMessage) + visualizeException(ex), callerMember, callerFile, callerLine);
        }
        #endregion Debug
        #region Info
        public void Info(object logMessage, Exception ex = null, [CallerMemberName]string callerMember = null, [CallerFilePath]string callerFile = null, [CallerLineNumber]int callerLine = -1)
        {
            SiCLogger.Info(Convert.ToString(logMessage) + visualizeException(ex), callerMember, callerFile, callerLine);
        }
        #endregion Info
        #region Warn
        public void Warn(object logMessage, Exception ex = null, [CallerMemberName]string callerMember = null, [CallerFilePath]string callerFile = null, [CallerLineNumber]int callerLine = -1)
        {
            SiCLogger.Warning(Convert.ToString(logMessage) + visualizeException(ex), callerMember, callerFile, callerLine);
        }
        #endregion Warn
        #region Error
        public void Error(object logMessage, Exception ex = null, [CallerMemberName]string callerMember = null, [CallerFilePath]string callerFile = null, [CallerLineNumber]int callerLine = -1)
        {
            SiCLogger.Error(Convert.ToString(logMessage) + visualizeException(ex), callerMember, callerFile, callerLine);
        }
        #endregion Error
        #region Fatal
        public void Fatal(object logMessage, Exception ex = null, [CallerMemberName]string callerMember = null, [CallerFilePath]string callerFile = null, [CallerLineNumber]int callerLine = -1)
        {
            SiCLogger.Fatal(Convert.ToString(logMessage) + visualizeException(ex), callerMember, callerFile, callerLine);
        }
        #endregion Fatal

        #region Format Methods
        #region DebugFormat
        public void DebugFormat(object logMessage, object[] args, Exception ex = null, [CallerMemberName]string callerMember = null, [CallerFilePath]string callerFile = null, [CallerLineNumber]int callerLine = -1)
        {
            // A null args array is replaced with an empty one so string.Format always gets an
            // array. A message without placeholders then passes through unchanged, but one with
            // {0} still throws FormatException.
            if (args == null)
                args = new object[0];
            // Only this Format method converts the message with Convert.ToString, so here a null
            // message formats as an empty string.
            SiCLogger.Debug(string.Format(Convert.ToString(logMessage), args) + visualizeException(ex), callerMember, callerFile, callerLine);
        }
        #endregion DebugFormat
        #region InfoFormat
        public void InfoFormat(object logMessage, object[] args, Exception ex = null, [CallerMemberName]string callerMember = null, [CallerFilePath]string callerFile = null, [CallerLineNumber]int callerLine = -1)
        {
            if (args == null)
                args = new object[0];
            // logMessage.ToString() needs a non-null message. For example, InfoFormat("Loaded {0}
            // cases", new object[] { 5 }) logs "Loaded 5 cases".
            SiCLogger.Info(string.Format(logMessage.ToString(), args) + visualizeException(ex), callerMember, callerFile, callerLine);
        }
        #endregion InfoFormat
        #region WarnFormat
        public void WarnFormat(object logMessage, object[] args, Exception ex = null, [CallerMemberName]string callerMember = null, [CallerFilePath]string callerFile = null, [CallerLineNumber]int callerLine = -1)
        {
            if (args == null)
                args = new object[0];
            SiCLogger.Warning(string.Format(logMessage.ToString(), args) + visualizeException(ex), callerMember, callerFile, callerLine);
        }
        #endregion WarnFormat
        #region ErrorFormat
        public void ErrorFormat(object logMessage, object[] args, Exception ex = null, [CallerMemberName]string callerMember = null, [CallerFilePath]string callerFile = null, [CallerLineNumber]int callerLine = -1)
        {
            if (args == null)
                args = new object[0];
            SiCLogger.Error(string.Format(logMessage.ToString(), args) + visualizeException(ex), callerMember, callerFile, callerLine);
        }
        #endregion ErrorFormat
        #region FatalFormat
        public void FatalFormat(object logMessage, object[] args, Exception ex = null, [CallerMemberName]string callerMember = null, [CallerFilePath]string callerFile = null, [CallerLineNumber]int callerLine = -1)
        {
            if (args == null)
                args = new object[0];
            SiCLogger.Fatal(string.Format(logMessage.ToString(), args) + visualizeException(ex), callerMember, callerFile, callerLine);
        }
        #endregion FatalFormat
        #endregion Format Methods
        #region visualizeException
        /// <summary>
        /// Returns an empty string for a null exception, so callers can append the result without
        /// checking. Otherwise it adds a line break, the message, another line break and the stack
        /// trace.
        /// </summary>
        private string visualizeException(Exception ex)
        {
            StringBuilder exString = new StringBuilder();
            if (ex != null)
            {
                exString.Append(Environment.NewLine);
                exString.Append(ex.Message);
                exString.Append(Environment.NewLine);
                exString.Append(ex.StackTrace);
            }
            return exString.ToString();
        }
        #endregion visualizeException
    }
}
