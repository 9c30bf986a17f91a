/*
 * Only error-level messages pass the filter and reach the AGSLogImpl server log.
 */
using ESRI.ReviewerServer.Container.Logging.LogImpls;
using ESRI.ReviewerServer.Container.Logging.LogLevels;

namespace ESRI.ReviewerServer.Container.Logging.LogCombos
{
    public class ErrorAGSLog : TahitiLogger<ErrorOnlyLogLevel, AGSLogImpl>
    {
    }
}
