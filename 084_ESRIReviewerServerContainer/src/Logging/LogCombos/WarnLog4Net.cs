/*
 * Warnings and errors pass to Log4NetImpl, and debug and info messages are dropped.
 */
using ESRI.ReviewerServer.Container.Logging.LogImpls;
using ESRI.ReviewerServer.Container.Logging.LogLevels;

namespace ESRI.ReviewerServer.Container.Logging.LogCombos
{
    public class WarnLog4Net : TahitiLogger<WarningLogLevel, Log4NetImpl>
    {
    }
}
