using ESRI.ReviewerServer.Container.Logging.LogImpls;
using ESRI.ReviewerServer.Container.Logging.LogLevels;

namespace ESRI.ReviewerServer.Container.Logging.LogCombos
{
    /// <summary>
    /// Debug and info go to the server log; warnings and errors are dropped.
    /// </summary>
    public class DebugAGSLog : TahitiLogger<DebugLogLevel, AGSLogImpl>
    {        
    }
}
