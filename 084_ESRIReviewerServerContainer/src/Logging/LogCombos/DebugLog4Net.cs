using ESRI.ReviewerServer.Container.Logging.LogImpls;
using ESRI.ReviewerServer.Container.Logging.LogLevels;

namespace ESRI.ReviewerServer.Container.Logging.LogCombos
{
    /// <summary>
    /// Debug and info go to log4net; warnings and errors are dropped.
    /// </summary>
    public class DebugLog4Net : TahitiLogger<DebugLogLevel, Log4NetImpl>
    {
    }
}
