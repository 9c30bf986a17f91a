using ESRI.ReviewerServer.Container.Logging.LogImpls;
using ESRI.ReviewerServer.Container.Logging.LogLevels;

namespace ESRI.ReviewerServer.Container.Logging.LogCombos
{
    /// <summary>
    /// Debug, info, warnings and errors go to the server log.
    /// </summary>
    public class DebugAGSLog : TahitiLogger<DebugLogLevel, AGSLogImpl>
    {        
    }
}
