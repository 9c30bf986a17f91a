/*
 * Implements IServerLogger by writing each message through the ArcGIS SOESupport ServerLogger.
 */
using ESRI.ArcGIS.SOESupport;

using ESRI.ReviewerServer.Container.Logging;
using ESRI.ReviewerServer.Framework.Container;

namespace ESRI.ReviewerServer.Container.Logging.LogImpls
{
    /// <summary>
    /// Internal class for interfacing with the serversupport loging 
    /// </summary>
    internal class ServerLoggerWrapper : IServerLogger
    {
        private static readonly object _lock = new object();
        public void LogMessage(ServerLogger.msgType msgType, string methodName, int msgCode, string msg)
        {
            // One static lock serializes writes across all instances, and a new ServerLogger is
            // created for every message inside that lock.
            lock (_lock)
            {
                ServerLogger logger = new ServerLogger();
                logger.LogMessage(msgType, methodName, msgCode, msg);
            }
        }
    }
}
