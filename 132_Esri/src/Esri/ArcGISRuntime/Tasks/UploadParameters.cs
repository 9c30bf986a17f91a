using System;
using System.IO;

#if WINDOWS_WPF
using System.Net.Http;
#elif NETFX_CORE
using Windows.Storage.Streams;
#endif

namespace Esri.ArcGISRuntime.Tasks
{
  /// <summary>
  /// Parameters used for uploading a file to the server. Useful for both /upload (<see cref="PortalItem.CreatePortalItemResourceAsync"/>) and
  /// /addResources (<see cref="PortalItem.UploadFileAsync"/>) resource requests.
  /// </summary>
  public sealed class UploadParameters
  {
    private Stream m_FileStream;

    /// <summary>
    /// Initializes with a new file stream parameter.
    /// </summary>
    /// <param name="fileStream">The file stream to be uploaded.</param>
    /// <param name="fileName">The file name to be used for upload.</param>
    public UploadParameters(Stream fileStream, string fileName)
    {
      if (fileStream == null)
      {
        throw new ArgumentNullException("fileStream");
      }

      if (string.IsNullOrEmpty(fileName))
      {
        throw new ArgumentNullException("fileName");
      }

      m_FileStream = fileStream;
      FileName = fileName;
    }

    /// <summary>
    /// Gets the file stream for the file being uploaded.
    /// </summary>
    public Stream FileStream
    {
      get { return m_FileStream; }
    }

    /// <summary>
    /// The file name to be used when uploaded to the server.
    /// </summary>
    public string FileName { get; set; }
  }
}
