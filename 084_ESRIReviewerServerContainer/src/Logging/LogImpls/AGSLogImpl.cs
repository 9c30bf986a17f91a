using System;
using System.Diagnostics;
using System.Reflection;

using ESRI.ArcGIS.SOESupport;

using ESRI.ReviewerServer.Container.Logging;
using ESRI.ReviewerServer.Framework.Container;

namespace ESRI.ReviewerServer.Container.Logging.LogImpls
{
    /// <summary>
    /// Sends messages to the ArcGIS Server log and tags each one with the calling Class.Method
    /// found from the stack.
    /// </summary>
    public class AGSLogImpl : ILoggingImpl, IDisposable
    {
        private IServerLogger _logger;

        /// <summary>
        /// Logged in place of a null message, so an entry is still written.
        /// </summary>
        private const string LoggingNullMessage = "A logging message was made but the contents were null.";

        public AGSLogImpl()
        {
            _logger = new ServerLoggerWrapper();
        }

        public AGSLogImpl(IServerLogger logger)
        {
            _logger = logger;
        }

        #region Log Methods

        public void Log(ReviewerLogLevel level, string message)
        {
            string loggingMsg = message ?? LoggingNullMessage;
            LogMessage(ConvertLevelToMsgType(level), loggingMsg);
        }

        public void Log(ReviewerLogLevel level, string message, Exception ex)
        {
            // Format logging message if it is null
            string loggingMsg = message ?? LoggingNullMessage;

            // Format and combine loggingMsg with exception and stack traceback
            LogMessage(ConvertLevelToMsgType(level), FormatException(loggingMsg, ex));
        }

        public void Log(ReviewerLogLevel level, string messageFormat, params string[] args)
        {
            // Format logging message if it is null
            string loggingMsg = messageFormat != null ? string.Format(messageFormat, args) : LoggingNullMessage;

            LogMessage(ConvertLevelToMsgType(level), loggingMsg);
        }

        public void Log(ReviewerLogLevel level, string messageFormat, Exception ex, params string[] args)
        {
            // Format logging message if it is null
            string loggingMsg = messageFormat != null ? string.Format(messageFormat, args) : LoggingNullMessage;

            // Format and combine loggingMsg with exception and stack traceback
            LogMessage(ConvertLevelToMsgType(level), FormatException(loggingMsg, ex));
        }
        #endregion

        /// <summary>
        /// Internal logging method, requires one ServerLogger.msgType parameter, a message, and
        /// determines the calling method via a StackTrace.
        /// </summary>
        /// <param name="level"></param>
        /// <param name="message"></param>
        private void LogMessage(ServerLogger.msgType level, string message)
        {
            // The stack is read here, so the number of frames between the caller and this line
            // decides which frame names the caller.
            string loggingMethodName = GetLogMethodName();

            // A message code of zero is always sent.
            _logger.LogMessage(level, loggingMethodName, 0, message);
        }

        /// <summary>
        /// Determines where a logging method was called from by using StackTrace, ignoring
        /// StackFrames of Reflection calls, calls to Exception Loggers, and Direct calls to 
        /// logging methods. Returns as string in form: "ClassName.MethodName" 
        /// </summary>
        /// <returns>String of callers Class.Method</returns>
        private string GetLogMethodName()
        {
            // Returned as it stands if the stack walk fails for any reason.
            string loggingMethodName = "ReviewerServer";
            try
            {
                // Build StackTrace and determine starting frame
                StackTrace stackTrace = new StackTrace();
                // Frame 3 assumes the chain caller, TahitiLogger.Log, this type's Log, LogMessage,
                // GetLogMethodName; adding or removing a wrapper layer moves the name to the wrong
                // frame.
                int nStackFrameIndex = 3;
                MethodBase loggedCallerMethod = stackTrace.GetFrame(nStackFrameIndex).GetMethod();

                // As Logger internally calls LogMessage, these checks are made to look past
                // a call directly to Log.
                //
                // Also the use of Reflection can occur the StackFrame needed, so these checks
                // are made to look past calls using Reflection to the needed StackFrame
                if (loggedCallerMethod.DeclaringType == typeof(RuntimeMethodHandle))
                {
                    // A reflection invocation frame sits in the way, so the index moves one frame
                    // back toward the logger.
                    loggedCallerMethod = stackTrace.GetFrame(--nStackFrameIndex).GetMethod();
                }
                // Check for logging Exception methods
                if (loggedCallerMethod.DeclaringType == typeof(ExceptionLoggingInterceptor))
                {
                    loggedCallerMethod = stackTrace.GetFrame(--nStackFrameIndex).GetMethod();
                }

                // When the frame found is still a Log method, the real caller is one frame further
                // out.
                if ("Log" == loggedCallerMethod.Name)
                {
                    loggedCallerMethod = stackTrace.GetFrame(++nStackFrameIndex).GetMethod();
                }
                loggingMethodName = loggedCallerMethod.DeclaringType.Name + "." + loggedCallerMethod.Name;
            }
            catch{}
            return loggingMethodName;
        }

        /// <summary>
        /// Creates a String representation of an Exception and all its information.
        /// </summary>
        /// <param name="message">Logging Message</param>
        /// <param name="ex">Exception with relevent information</param>
        /// <returns>A formatted exception message and StackTrace</returns>
        private string FormatException(string message, Exception ex)
        {
            // Use string builder instead of string concat for efficiency
            System.Text.StringBuilder logMessageWithException = new System.Text.StringBuilder(message);
            // Add Exception message and stackTrace if they are not null
            if (ex != null)
            {
                if (ex.Message != null)
                {
                    // A blank line separates the caller's text from the exception message, with
                    // the stack trace on the lines after it.
                    logMessageWithException.AppendLine().AppendLine(ex.Message);
                }
                if (ex.StackTrace != null)
                {
                    // ex.StackTrace now holds the full calltrace all the way down
                    // to where the error occured, if available
                    logMessageWithException.AppendLine(ex.StackTrace);
                }
            }
            return logMessageWithException.ToString();
        }

        /// <summary>
        /// Converts from the defined System LogLevels to the systems logger.
        /// </summary>
        /// <param name="level">The ReviewerLogLevel being passed to the logger</param>
        /// <returns>The associated LoggingLevel</returns>
        private ServerLogger.msgType ConvertLevelToMsgType(ReviewerLogLevel level)
        {
            // Debug maps to infoDetailed and not to the server's debug type, which is used only
            // for unknown levels.
            switch (level)
            {
                case ReviewerLogLevel.Debug:
                    return ServerLogger.msgType.infoDetailed;
                case ReviewerLogLevel.Info:
                    return ServerLogger.msgType.infoStandard;
                case ReviewerLogLevel.Warning:
                    return ServerLogger.msgType.warning;
                case ReviewerLogLevel.Error:
                    return ServerLogger.msgType.error;
                default:
                    return ServerLogger.msgType.debug;
            }
        }

        #region IDisposable Members

        public void Dispose()
        {
            _logger = null;
        }
        #endregion
    }
}
