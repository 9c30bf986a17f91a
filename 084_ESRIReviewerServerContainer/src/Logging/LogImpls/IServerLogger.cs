using ESRI.ArcGIS.SOESupport;

namespace ESRI.ReviewerServer.Container.Logging.LogImpls
{
  /// <summary>
  /// Writes messages to the server log.
  /// </summary>
  public interface IServerLogger
  {
    /// <summary>
    /// Adds a message to the server log
    /// </summary>
    /// <param name="msgType">The message type</param>
    /// <param name="methodName">The name of the method in which the message was raised</param>
    /// <param name="msgCode">The message code</param>
    /// <param name="msg">The text of the message</param>
    void LogMessage(ServerLogger.msgType msgType, string methodName, int msgCode, string msg);
  }
}
