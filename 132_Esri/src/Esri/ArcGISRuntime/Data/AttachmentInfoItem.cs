using System.IO;
using System.Runtime.Serialization;
using System;
using System.Text;
using System.Threading.Tasks;
using RuntimeCoreNet;

namespace Esri.ArcGISRuntime.Data
{
    /// <summary>
    /// Represents the properties of an attached file.
    /// </summary>
    /// <remarks>
    /// <para>It encapsulates the <see cref="ID"/> property for the database row ID of that attached file, the type of file,
    /// the size of the file in bytes, and the filename.</para>
    /// </remarks>
    [DataContract]
    public class AttachmentInfoItem
    {
        /// <summary>
        /// Private field that tracks the core attachment.
        /// </summary>
        private CoreAttachment m_CoreAttachment;

        /// <summary>
        /// Initializes a new instance of the <see cref="AttachmentInfoItem"/> class.
        /// </summary>
        internal AttachmentInfoItem() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="AttachmentInfoItem"/> class
        /// by copying the properties of another item.
        /// </summary>
        /// <param name="item">The item to copy from.</param>
        internal AttachmentInfoItem(AttachmentInfoItem item)
        {
            // A null source leaves every field at its default. The core attachment is not taken
            // over, so GetDataAsync on the copy returns an empty stream.
            if (item != null)
            {
                this.ID = item.ID;
                this.ContentType = item.ContentType;
                this.Size = item.Size;
                this.Name = item.Name;
            }
        }


        /// <summary>
        /// Gets the attachment identifier.
        /// </summary>
        /// <value>The identifier.</value>
        [DataMember(Name = "id", EmitDefaultValue = false)]
        public long ID { get; private set; }

        /// <summary>
        /// Gets the content type of the attached file.
        /// </summary>
        /// <value>The type of the content.</value>
        [DataMember(Name = "contentType", EmitDefaultValue = false)]
        public string ContentType { get; private set; }

        /// <summary>
        /// Gets the size in bytes of the attached file
        /// </summary>
        /// <value>The size.</value>
        [DataMember(Name = "size", EmitDefaultValue = false)]
        public long Size { get; private set; }

        /// <summary>
        /// Gets the name of the attachment.
        /// </summary>
        /// <value>The name.</value>
        [DataMember(Name = "name", EmitDefaultValue = false)]
        public string Name { get; private set; }

        /// <summary>
        /// Gets a stream to the data of this attachment.
        /// </summary>
        /// <returns>A task.</returns>
        public virtual Task<Stream> GetDataAsync()
        {
            // With no core attachment or no data, the result is Stream.Null, never null. Each call
            // wraps the bytes in a new MemoryStream, and the task is already complete because the
            // read is synchronous.
            byte[] data = m_CoreAttachment == null ? null : m_CoreAttachment.GetData();
            if (data != null)
            {
                return Task.FromResult((Stream)new MemoryStream(data));
            }
            return Task.FromResult(Stream.Null);
        }

        /// <summary>
        /// Gets or sets the core attachment.
        /// </summary>
        /// <value>The core attachment.</value>
        internal CoreAttachment CoreAttachment
        {
            get { return m_CoreAttachment; }
            set { m_CoreAttachment = value; }
        }


        /// <summary>
        /// Creates an instance from the core attachment.
        /// </summary>
        /// <param name="attachment">The attachment.</param>
        /// <returns>A new instance, or null if the attachment is null.</returns>
        internal static AttachmentInfoItem FromCoreAttachment(CoreAttachment attachment)
        {
            if (attachment == null)
                return null;

            // The core attachment is kept so its data can be read later; the descriptive fields
            // are read from it once, here.
            AttachmentInfoItem info = new AttachmentInfoItem()
            {
                m_CoreAttachment = attachment,
                ContentType = attachment.Type,
                ID = attachment.ID,
                Name = attachment.Name,
                Size = attachment.Size
            };

            return info;
        }

        /// <summary>
        /// Converts the AttachmentInfoItem to JSON formatted string.
        /// </summary>
        /// <returns>JSON formatted string.</returns>
        internal string ToJson()
        {
            // All four properties go through JsonWriter, apart from the DataMember settings, which
            // omit default values only in DataContract serialization.
            StringBuilder builder = new StringBuilder();
            StringWriter writer = null;
            try
            {
                writer = new StringWriter(builder);
                using (var jw = new ArcGISRuntime.Internal.JsonWriter(writer))
                {
                    jw.StartObject();
                    jw.WriteProperty("id", this.ID);
                    jw.WriteProperty("contentType", this.ContentType);
                    jw.WriteProperty("size", this.Size);
                    jw.WriteProperty("name", this.Name);
                    jw.EndObject();
                }
            }
            finally
            {
                // The writer is disposed whatever happens in the JSON block. Disposing a
                // StringWriter leaves its StringBuilder readable, so the result is taken
                // afterward.
                if (writer != null)
                    writer.Dispose();
            }
            return builder.ToString();
        }
    }
}
