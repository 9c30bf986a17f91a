/*
 * Passes all four levels to DebugConsoleLogger, whose output step currently writes nothing at all.
 */
using ESRI.ReviewerServer.Container.Logging.LogImpls;
using ESRI.ReviewerServer.Container.Logging.LogLevels;

namespace ESRI.ReviewerServer.Container.Logging.LogCombos
{
    public class AllDebugConsoleLog : TahitiLogger<AllLogLevel, DebugConsoleLogger>
    {
    }
}
