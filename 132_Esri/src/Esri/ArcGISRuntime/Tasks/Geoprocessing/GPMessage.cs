using System;
using System.Collections.Generic;

namespace Esri.ArcGISRuntime.Tasks.Geoprocessing
{
  /// <summary>
  /// Holds messages returned from a server. Messages provide processing information and warnings.
  /// </summary>
  public class GPMessage
  {
    /// <summary>
    /// Initializes a new instance of GPMessage class with no values.
    /// </summary>
    private GPMessage()
    {
    }

    /// <summary>
    /// Gets the message description. Not localized.
    /// </summary>
    public string Description { get; private set; }

    /// <summary>
    /// Gets the type of message - informative, warning, error, cancelled, or aborted.
    /// </summary>
    public GPMessageType MessageType { get; private set; }

    /// <summary>
    /// Create a GPMessage from a json response from the server.
    /// </summary>
    /// <param name="jsonDictionary">Json response from the server</param>
    /// <returns>A new instance of a GPMessage</returns>
    internal static GPMessage FromJsonDictionary(IDictionary<string, object> jsonDictionary)
    {
      // Null input gives null; missing keys leave defaults.
      if (jsonDictionary == null)
      {
        return null;
      }

      GPMessage message = new GPMessage();

      if (jsonDictionary.ContainsKey("type"))
      {
        string messageType = jsonDictionary["type"] as string;
        if (!String.IsNullOrEmpty(messageType))
        {
          // The "esriJobMessageType" prefix is removed before parsing, e.g.
          // "esriJobMessageTypeWarning" becomes "Warning"; an unknown name throws.
          message.MessageType = (GPMessageType)Enum.Parse(typeof(GPMessageType), messageType.Replace("esriJobMessageType", String.Empty), false);
        }
      }

      if (jsonDictionary.ContainsKey("description"))
      {
        message.Description = jsonDictionary["description"] as string;
      }

      return message;
    }
  }
}
