using System;
using ESRI.ReviewerServer.Container.Logging;

namespace ESRI.ReviewerServer.Container.Logging.LogLevels
{
    /// <summary>
    /// Level filter that passes warnings and errors and rejects debug and info. For example, a
    /// TahitiLogger using it forwards a Warning message but drops an Info one.
    /// </summary>
    public class WarningLogLevel : ILoggingLevel, IDisposable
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
