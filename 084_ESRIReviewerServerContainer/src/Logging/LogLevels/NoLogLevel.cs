using System;
using ESRI.ReviewerServer.Container.Logging;

namespace ESRI.ReviewerServer.Container.Logging.LogLevels
{
    /// <summary>
    /// Level filter that rejects all four levels, so a TahitiLogger built with it never calls its
    /// sink at all; Dispose has nothing to release.
    /// </summary>
    public class NoLogLevel : ILoggingLevel, IDisposable
    {
        public bool LogDebug()
        {
            return false;
        }
        public bool LogInfo()
        {
            return false;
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
