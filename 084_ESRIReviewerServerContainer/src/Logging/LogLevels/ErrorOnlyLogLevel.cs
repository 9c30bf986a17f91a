using System;
using ESRI.ReviewerServer.Container.Logging;

namespace ESRI.ReviewerServer.Container.Logging.LogLevels
{
    /// <summary>
    /// Level filter that lets only errors through. TahitiLogger asks it before forwarding, and
    /// every query except LogError returns false; Dispose has nothing to release.
    /// </summary>
    public class ErrorOnlyLogLevel : ILoggingLevel, IDisposable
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
            return true;
        }

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion
    }
}
