/*
 * Logging sink whose four Log overloads build one message string and hand it to DoLog. Because
 * DoLog has an empty body, nothing is written anywhere.
 */
using System;
using ESRI.ReviewerServer.Container.Logging;

namespace ESRI.ReviewerServer.Container.Logging.LogImpls
{
    public class DebugConsoleLogger : ILoggingImpl, IDisposable
    {
        #region Log Methods

        public void Log(Framework.Container.ReviewerLogLevel level, string message)
        {
            DoLog(level, message);
        }

        public void Log(Framework.Container.ReviewerLogLevel level, string message, Exception ex)
        {
            // A null exception is replaced by a new one so that ex.Message can be read; in that
            // case the appended text is the default message of that new exception.
            ex = ex ?? new Exception();
            DoLog(level, message + ". " + "Inner exception message: " + ex.Message);
        }

        public void Log(Framework.Container.ReviewerLogLevel level, string messageFormat, params string[] args)
        {
            // string.Format throws when the format is null, so callers of the format overloads
            // must always pass a non-null format.
            string loggingMsg = string.Format(messageFormat, args);

            DoLog(level, loggingMsg);
        }

        public void Log(Framework.Container.ReviewerLogLevel level, string messageFormat, Exception ex, params string[] args)
        {
            string loggingMsg = string.Format(messageFormat, args);

            ex = ex ?? new Exception();

            DoLog(level, loggingMsg + ". " + "Inner exception message: " + ex.Message);
        }
        #endregion

        /// <summary>
        /// Output sink for a logged message; writes nothing in this build.
        /// </summary>
        /// <param name="level">LogLevel the message has been recorded at</param>
        /// <param name="msg">The message being Logged</param>
        private static void DoLog(Framework.Container.ReviewerLogLevel level, string msg)
        {

        }

        #region IDisposable Members

        /// <summary>
        /// The class holds no resources, so disposal does nothing.
        /// </summary>
        public void Dispose()
        {
        }
        #endregion
    }
}
