using System;
using ESRI.ReviewerServer.Container.Logging;

namespace ESRI.ReviewerServer.Container.Logging.LogLevels
{
    /// <summary>
    /// Passes only debug and info, while warnings and errors are dropped, so it is not a threshold.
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
            return false;
        }
        public bool LogError()
        {
            return false;
        }

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion
    }
}
