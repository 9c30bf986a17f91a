/*
 * Drops every message, because NoLogLevel rejects all levels and NoLogger ignores anything it is
 * given.
 */
using ESRI.ReviewerServer.Container.Logging.LogImpls;
using ESRI.ReviewerServer.Container.Logging.LogLevels;

namespace ESRI.ReviewerServer.Container.Logging.LogCombos
{
    public class NoLogging : TahitiLogger<NoLogLevel, NoLogger>
    {        
    }
}
