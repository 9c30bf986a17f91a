using System.Runtime.Serialization.Json;

#if NETFX_CORE
using Windows.Foundation;
using Windows.Web.Http;
using Windows.Storage.Streams;
#endif

namespace Esri.ArcGISRuntime.Tasks
{
  /// <summary>Contains the result of the file upload.</summary>
  [System.Runtime.Serialization.DataContract]
  public sealed class UploadResult
  {
    /// <summary>
    /// Constructor declared to fix documentation warning.
    /// </summary>
    private UploadResult() { }

    /// <summary>
    /// Whether or not the file upload was successful.
    /// </summary>
    [System.Runtime.Serialization.DataMember(Name = "success", EmitDefaultValue = false)]
    public bool Success { get; private set; }

    /// <summary>
    /// The UploadItem generated from the uploaded file, or null if the upload failed.
    /// </summary>
    [System.Runtime.Serialization.DataMember(Name = "item", EmitDefaultValue = false)]
    public UploadItem Item { get; private set; }
  }
}
