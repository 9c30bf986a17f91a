using System;
using System.Runtime.Serialization.Json;

#if NETFX_CORE
using Windows.Foundation;
using Windows.Web.Http;
using Windows.Storage.Streams;
#endif

namespace Esri.ArcGISRuntime.Tasks
{
  /// <summary>
  /// Contains information (id, name, etc) about a single uploaded file on the server.
  /// </summary>
  [System.Runtime.Serialization.DataContract]
  public sealed class UploadItem
  {
    private DateTime? m_Date;

    private UploadItem() { }

    /// <summary>
    /// Server id for the uploaded file.
    /// </summary>
    [System.Runtime.Serialization.DataMember(Name = "itemID", EmitDefaultValue = false)]
    public string ItemID { get; private set; }

    /// <summary>
    /// Non-unique (name could match other fils on the server), but client-specified file name.
    /// </summary>
    [System.Runtime.Serialization.DataMember(Name = "itemName", EmitDefaultValue = false)]
    public string ItemName { get; private set; }

    /// <summary>
    /// Optional client-specified description of the uploaded file.
    /// </summary>
    [System.Runtime.Serialization.DataMember(Name = "description", EmitDefaultValue = false)]
    public string Description { get; private set; }

    /// <summary>
    /// True if the file has been commited (used in GeodataItem resource).
    /// </summary>
    [System.Runtime.Serialization.DataMember(Name = "committed", EmitDefaultValue = false)]
    public bool Committed { get; private set; }

    /// <summary>
    /// The exact epoch in milliseconds the upload was completed on the server.
    /// </summary>
    [System.Runtime.Serialization.DataMember(Name = "date", EmitDefaultValue = false)]
    internal long? DateInternal { get; set; }

    /// <summary>
    /// The exact time the upload was completed on the server.
    /// </summary>
    public DateTime Date
    {
      get
      {
        if (!m_Date.HasValue && DateInternal.HasValue)
        {
          m_Date = Internal.DateUtils.FromMillisecondsSinceEpoch(DateInternal.Value);
        }

        return m_Date.HasValue ? m_Date.Value : Internal.DateUtils.Epoch;
      }
    }
  }
}
