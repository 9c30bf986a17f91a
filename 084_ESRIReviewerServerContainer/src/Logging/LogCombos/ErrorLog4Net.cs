/*
 * Only error-level messages pass the filter and reach the Log4NetImpl sink.
 */
using ESRI.ReviewerServer.Container.Logging.LogImpls;
using ESRI.ReviewerServer.Container.Logging.LogLevels;

namespace ESRI.ReviewerServer.Container.Logging.LogCombos
{
    public class ErrorLog4Net : TahitiLogger<ErrorOnlyLogLevel, Log4NetImpl>
    {
    }
}
