/*
 * Writes HttpContentItem values to a stream as a multipart/form-data body. A caller builds
 * DataContractMultiPartSerializer with a boundary string and then calls the public WriteContent
 * once with all items. Each item becomes its own boundary-delimited part: an item with a Filename
 * has its stream's bytes copied in, and any other item has its Value written as text. After the
 * last part, a closing boundary is written and the writer is flushed.
 */
using System;
using System.IO;
using System.Windows;
using System.Collections.Generic;
using System.Runtime.Serialization.Json;

namespace ESRI.ArcGISExplorer.MapCenter
{
    /// <summary>
    /// When Filename is set, Value must be a readable, seekable Stream, because WriteContent casts
    /// it, rewinds it and reads its Length.
    /// </summary>
    public class HttpContentItem
    {
        public string Name { get; set; }

        public string Filename { get; set; }

        public string Type { get; set; }

        public object Value { get; set; }
    }

    /// <summary>
    /// Serializes content items to a multi-part encoding
    /// </summary>
    internal class DataContractMultiPartSerializer
    {
        private string boundary;

        public DataContractMultiPartSerializer(string boundary)
        {
            this.boundary = boundary;
        }

        private void WriteContent(StreamWriter writer, HttpContentItem content)
        {
            writer.Write("--");
            writer.WriteLine(this.boundary);

            if (content.Filename != null)
            {
                writer.WriteLine("Content-Disposition: form-data; name=\"{0}\"; filename=\"{1}\"", content.Name, content.Filename);
                writer.WriteLine("Content-Type: " + content.Type);
                Stream filestream = content.Value as Stream;
                // Rewinding sends the whole stream even if it was already read, and makes
                // Content-Length match the bytes that follow.
                filestream.Seek(0, SeekOrigin.Begin);
                writer.WriteLine("Content-Length: " + filestream.Length);
                writer.WriteLine();
                // The header text sits in the StreamWriter's buffer, so it is flushed before raw
                // bytes go to BaseStream; without this the file bytes would land ahead of their
                // headers.
                writer.Flush();

                var writestream = writer.BaseStream;

                byte[] data = new byte[4096];
                // Copies up to 4096 bytes per pass until Read returns 0, so a 10000-byte file
                // takes three writes: 4096, 4096 and 1808.
                int bytes = filestream.Read(data, 0, data.Length);
                while (bytes > 0)
                {
                    writestream.Write(data, 0, bytes);
                    bytes = filestream.Read(data, 0, data.Length);
                }
                writestream.Flush();
                writer.WriteLine();
            }
            else
            {
                writer.WriteLine("Content-Disposition: form-data; name=\"{0}\"", content.Name);
                writer.WriteLine();
                // A null Value becomes an empty line, so the part is still written with empty
                // content.
                writer.WriteLine(content.Value == null ? "" : content.Value.ToString());
            }
        }

        public void WriteContent(Stream stream, IEnumerable<HttpContentItem> contentItems)
        {
            var writer = new StreamWriter(stream);

            foreach (var content in contentItems)
                this.WriteContent(writer, content);

            // write ending boundary
            writer.Write("--");
            // The closing delimiter adds "--" on both sides, so a boundary of "xyz" ends the body
            // with "--xyz--".
            writer.Write(this.boundary);
            writer.WriteLine("--");
            writer.Flush();
        }
    }
}
