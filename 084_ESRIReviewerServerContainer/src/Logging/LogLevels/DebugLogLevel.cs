using System;
using ESRI.ReviewerServer.Container.Logging;

namespace ESRI.ReviewerServer.Container.Logging.LogLevels
{
    /// <summary>
    /// Passes debug and every level above it: info, warnings and errors.
    /// </summary>
    public class DebugLogLevel : ILoggingLevel, IDisposable
    {
        public bool LogDebug()
        {
            return true;
        }
        public bool LogInfo()
        {
            return true;
        }

        public bool LogWarn()
        {
            return true;
        }
        public bool LogError()
        {
            return true;
        }

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion
    }
}
