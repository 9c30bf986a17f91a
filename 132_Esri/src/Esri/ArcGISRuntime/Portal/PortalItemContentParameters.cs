using System.IO;
using System.Net.Http.Headers;

namespace Esri.ArcGISRuntime.Portal
{
    /// <summary>
    /// Represents the additional properties and resources to be set on a <see cref="PortalItem"/> which is to be created or updated.
    /// </summary>
    public sealed class PortalItemContentParameters
    {
        /// <summary>
        /// Gets or sets the item's thumbnail, formatted as a PNG, GIF, or JPG file.
        /// </summary>
        /// <remarks>The thumbnail image should be 200 pixels wide and 133 pixels high. Thumbnails larger than 200 by 133 pixels will be resized.</remarks>
        public System.IO.Stream Thumbnail { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="PortalItemContentParameters"/> class.
        /// </summary>
        public PortalItemContentParameters()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PortalItemContentParameters"/> class.
        /// </summary>
        /// <param name="textContent">The contents of the item in the form of text. This can be used to specify the <see cref="PortalItem.Text"/> or the <see cref="PortalItem.Url"/>, when <see cref="PortalItem.Type"/> is set to <see cref="PortalItemType.WebMap"/>.</param>
        public PortalItemContentParameters(string textContent)
        {
            // Only TextContent is set, so FileContent, FileName and ContentType stay null for a
            // text item.
            TextContent = textContent;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PortalItemContentParameters"/> class.
        /// </summary>
        /// <param name="fileContent">The <see cref="PortalItem.Type"/> dependent file to be uploaded to the portal. For example, the <see cref="PortalItem.Type"/> may indicate this file is a CSV file and will set the <see cref="PortalItem.Url"/> and hosting service in the portal necessary to visualize this content.</param>
        /// <param name="fileName">The name of the file to be uploaded.</param>
        /// <param name="contentType">The content type of the file.</param>
        public PortalItemContentParameters(Stream fileContent, string fileName, MediaTypeHeaderValue contentType)
        {
            // Only the file fields are set, so TextContent stays null for a file item; the setters
            // are private, so an instance never gets both text and file content from these
            // constructors.
            FileContent = fileContent;
            // Stored as given, with no check for null or empty.
            FileName = fileName;
            // Stored as given; nothing here checks that it agrees with FileName or with the
            // stream's bytes.
            ContentType = contentType;
        }

        /// <summary>
        /// Gets the contents of the item in the form of text. This can be used to specify the <see cref="PortalItem.Text"/> or the <see cref="PortalItem.Url"/>, when <see cref="PortalItem.Type"/> is set to <see cref="PortalItemType.WebMap"/>.
        /// </summary>
        public string? TextContent { get; private set; }

        /// <summary>
        /// Gets the <see cref="PortalItem.Type"/> dependent file to be uploaded to the portal. For example, the <see cref="PortalItem.Type"/> may indicate this file is a CSV file and will set the <see cref="PortalItem.Url"/> and hosting service in the portal necessary to visualize this content.
        /// </summary>
        public Stream? FileContent { get; private set; }

        /// <summary>
        /// Gets the name of the file to be uploaded.
        /// </summary>
        public string? FileName { get; private set; }

        /// <summary>
        /// Gets the content type of the file.
        /// </summary>
        public MediaTypeHeaderValue? ContentType { get; private set; }
    }
}
