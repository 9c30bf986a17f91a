#if NETFX_CORE
using Windows.Foundation;
#endif

namespace Esri.ArcGISRuntime.Tasks
{
  /// <summary>
  /// Current progress of the file upload.
  /// </summary>
  public class UploadProgress
  {
    /// <summary>
    /// Constructor to initialize fields.
    /// </summary>
    internal UploadProgress(long bytesWritten, long totalBytes)
    {
      BytesWritten = bytesWritten;
      TotalBytes = totalBytes;
      Progress = TotalBytes > 0 ? (double)BytesWritten / TotalBytes : 0;
    }

    /// <summary>
    /// The current progress fraction (between 0 and 1).
    /// </summary>
    public double Progress { get; private set; }

    /// <summary>
    /// Gets the bytes written so far (num bytes uploaded).
    /// </summary>
    public long BytesWritten { get; private set; }

    /// <summary>
    /// Gets the total bytes to write.
    /// </summary>
    public long TotalBytes { get; private set; }
  }
}
