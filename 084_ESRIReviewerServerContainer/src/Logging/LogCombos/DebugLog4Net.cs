using ESRI.ReviewerServer.Container.Logging.LogImpls;
using ESRI.ReviewerServer.Container.Logging.LogLevels;

namespace ESRI.ReviewerServer.Container.Logging.LogCombos
{
    /// <summary>
    /// Debug, info, warnings and errors go to log4net.
    /// </summary>
    public class DebugLog4Net : TahitiLogger<DebugLogLevel, Log4NetImpl>
    {
    }
}
