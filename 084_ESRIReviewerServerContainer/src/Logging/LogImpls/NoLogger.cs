/*
 * Logging sink that discards everything: every Log overload and Dispose has an empty body. It is
 * used where messages must be accepted but never written, as in NoLogging.
 */
using System;
using ESRI.ReviewerServer.Container.Logging;

namespace ESRI.ReviewerServer.Container.Logging.LogImpls
{
    public class NoLogger : ILoggingImpl, IDisposable
    {
        #region Log Methods
        public void Log(Framework.Container.ReviewerLogLevel level, string message)
        {
        }

        public void Log(Framework.Container.ReviewerLogLevel level, string message, Exception ex)
        {
        }

        public void Log(Framework.Container.ReviewerLogLevel level, string messageFormat, params string[] args)
        {
        }

        public void Log(Framework.Container.ReviewerLogLevel level, string messageFormat, Exception ex, params string[] args)
        {
        }
        #endregion

        #region IDisposable Members

        public void Dispose()
        {
        }
        #endregion
    }
}
