/*
 * Level filter that answers true for debug, info, warning and error, so TahitiLogger forwards
 * every message of those levels to its sink; Dispose does nothing.
 */
using System;
using ESRI.ReviewerServer.Container.Logging;

namespace ESRI.ReviewerServer.Container.Logging.LogLevels
{
    public class AllLogLevel : ILoggingLevel, IDisposable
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
