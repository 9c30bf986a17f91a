/*
 * Pairs a message type with its text; the parameterless constructor leaves the type at its zero
 * value and the text null, while the other constructor sets both at once.
 */
namespace ESRI.ArcGIS.ADF.Web.DataSources
{
  using System;

  /// <summary>
  /// One message a geoprocessing job reported.
  /// </summary>
  [Serializable]
  public class JobMessage
  {
    private JobMessageType messageType;
    private string messageDesc;

    public JobMessage()
    {
    }

    /// <summary>
    /// Stores both arguments as given; a null text is accepted.
    /// </summary>
    public JobMessage(JobMessageType messageType, string messageDesc)
    {
      this.messageType = messageType;
      this.messageDesc = messageDesc;
    }

    public JobMessageType MessageType
    {
      get { return messageType; }
      set { messageType = value; }
    }

    public string MessageDesc
    {
      get { return messageDesc; }
      set { messageDesc = value; }
    }
  }
}
