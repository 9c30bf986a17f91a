/*
 * Passes messages of all four levels through to the log4net-backed Log4NetImpl sink.
 */
using ESRI.ReviewerServer.Container.Logging.LogImpls;
using ESRI.ReviewerServer.Container.Logging.LogLevels;

namespace ESRI.ReviewerServer.Container.Logging.LogCombos
{
    public class AllLog4Net : TahitiLogger<AllLogLevel, Log4NetImpl>
    {
    }
}
