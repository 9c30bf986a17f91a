using System.IO;
using System.Windows;

namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// Parameters for the Upload method
    /// </summary>
    public class UploadParameters
    {
        /// <summary>
        /// The stream to send to the sharing server
        /// </summary>
        public Stream FileStream { get; set; }

        /// <summary>
        /// The file name of the uploaded file
        /// </summary>
        public string FileName { get; set; }
    }
}
