/*
 * Warnings and errors pass to AGSLogImpl, and debug and info messages are dropped.
 */
using ESRI.ReviewerServer.Container.Logging.LogImpls;
using ESRI.ReviewerServer.Container.Logging.LogLevels;

namespace ESRI.ReviewerServer.Container.Logging.LogCombos
{
    public class WarnAGSLog : TahitiLogger<WarningLogLevel, AGSLogImpl>
    {
    }
}
