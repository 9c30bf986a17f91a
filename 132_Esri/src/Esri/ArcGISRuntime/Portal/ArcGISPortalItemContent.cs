using System.IO;
using System.Net.Http.Headers;

namespace Esri.ArcGISRuntime.Portal
{
    /// <summary>
    /// Class that represents the <see cref="ArcGISPortalItem"/> content.
    /// </summary>
    public sealed class ArcGISPortalItemContent
    {
        /// <summary>
        /// Creates an instance of the <see cref="ArcGISPortalItemContent"/> class.
        /// </summary>
        public ArcGISPortalItemContent() { }

        /// <summary>
        /// Creates an instance of the <see cref="ArcGISPortalItemContent"/> class.
        /// </summary>
        /// <param name="textContent">The string value of the <see cref="ArcGISPortalItem"/> content.</param>
        public ArcGISPortalItemContent(string textContent)
        {
            // Only the text form is set here; FileContent, FileName and ContentType stay null,
            // which is how this instance reads as text content rather than an uploaded file.
            TextContent = textContent;
        }

        /// <summary>
        /// Creates an instance of the <see cref="ArcGISPortalItemContent"/> class.
        /// </summary>
        /// <param name="fileContent">The <see cref="Stream"/> of the <see cref="ArcGISPortalItem"/> content.</param>
        /// <param name="fileName">The container name of the <see cref="ArcGISPortalItem"/> content.</param>
        /// <param name="contentType">The data format of the <see cref="ArcGISPortalItem"/> content.</param>
        public ArcGISPortalItemContent(Stream fileContent, string fileName, MediaTypeHeaderValue contentType)
        {
            // The stream is stored as given and is neither copied nor rewound, so its current
            // position is where the upload starts and the caller keeps ownership of it.
            FileContent = fileContent;
            FileName = fileName;
            // TextContent stays null on this path, and the three file properties can only be set
            // together through this constructor, so the two content kinds never mix.
            ContentType = contentType;
        }

        /// <summary>
        /// Gets or sets the thumbnail <see cref="Stream"/>.
        /// </summary>
        public Stream Thumbnail { get; set; }

        /// <summary>
        /// Gets the string value of the <see cref="ArcGISPortalItem"/> content.
        /// </summary>
        public string TextContent { get; private set; }

        /// <summary>
        /// Gets the <see cref="Stream"/> of the <see cref="ArcGISPortalItem"/> content.
        /// </summary>
        public Stream FileContent { get; private set; }

        /// <summary>
        /// Gets the container name of the <see cref="ArcGISPortalItem"/> content.
        /// </summary>
        public string FileName { get; private set; }

        /// <summary>
        /// Gets the data format of the <see cref="ArcGISPortalItem"/> content.
        /// </summary>
        public MediaTypeHeaderValue ContentType { get; private set; }
    }
}
