/*
 * Pairs the filter that accepts all four levels with the AGSLogImpl sink, which writes to the
 * server logger.
 */
using ESRI.ReviewerServer.Container.Logging.LogImpls;
using ESRI.ReviewerServer.Container.Logging.LogLevels;

namespace ESRI.ReviewerServer.Container.Logging.LogCombos
{
    public class AllAGSLog : TahitiLogger<AllLogLevel, AGSLogImpl>
    {
        
    }
}
