/*
 * Writes a multipart/form-data body to a stream. Each item starts with a "--" plus boundary line.
 * File items get disposition, type and length headers, then their raw stream bytes. Other items
 * get a name and a text value. A closing "--boundary--" line ends the body.
 */
using ESRI.ArcGISExplorer.Application.Internal;
using System;
using System.IO;

namespace ESRI.ArcGISExplorer.Application
{
    internal class DataContractMultiPartSerializer
    {
        private string boundary;

        public DataContractMultiPartSerializer(string boundary)
        {
            this.boundary = boundary;
        }

        #region Helpers for Serialize MultiItem Part

        private void WriteContent(StreamWriter writer,  HttpContentItem content)
        {
            writer.Write("--");
            writer.WriteLine(boundary);
           
            if (content.Filename != null)
            {
                writer.WriteLine("Content-Disposition: form-data; name=\"{0}\"; filename=\"{1}\"", content.Name, content.Filename);
                writer.WriteLine("Content-Type: " + content.Type);

                var stream = content.Value as Stream;
                // Rewinding makes the copy below start at byte zero even when the stream was read
                // before.
                stream.Seek(0, SeekOrigin.Begin);
                writer.WriteLine("Content-Length: " + stream.Length);
                writer.WriteLine();
                // Flushing before writing to BaseStream puts the buffered header text ahead of the
                // raw bytes in the output.
                writer.Flush();
                Stream output = writer.BaseStream;
                byte[] buffer = new byte[4096];
                int bytesRead = stream.Read(buffer, 0, buffer.Length);
                while (bytesRead > 0)
                {
                    output.Write(buffer, 0, bytesRead);
                    bytesRead = stream.Read(buffer, 0, buffer.Length);
                }
                output.Flush();
                writer.WriteLine();
            }
            else  
            {
                writer.WriteLine("Content-Disposition: form-data; name=\"{0}\"", content.Name);
                writer.WriteLine();
                // A null value is written as an empty line.
                writer.WriteLine(content.Value == null ? "" : content.Value.ToString());
            }
        }

        public void WriteContent(
            Stream stream, 
            System.Collections.Generic.IEnumerable<HttpContentItem> contentItems)
        {
            // The writer is flushed but never disposed, so the caller's stream stays open after
            // the body is written.
            StreamWriter writer = new StreamWriter(stream);
            foreach (var item in contentItems)
            {
                WriteContent(writer, item);
            }

            writer.Write("--");
            writer.Write(boundary);
            writer.WriteLine("--");
            writer.Flush();
        }

        #endregion


    }
}
