using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// Reads files out of a tile package (a zip archive holding conf.xml, conf.cdi, mapserver.json
    /// and the bundle files). Entry names use forward slashes and are matched without regard to
    /// case.
    /// </summary>
    internal class TilePackageReader : IDisposable
    {
        private readonly object sync = new object();
        private readonly string path;
        private ZipArchive archive;
        private Dictionary<string, ZipArchiveEntry> entries;

        public TilePackageReader(string path)
        {
            this.path = path;
            Open();
        }

        private void Open()
        {
            archive = ZipFile.OpenRead(path);
            entries = new Dictionary<string, ZipArchiveEntry>(StringComparer.OrdinalIgnoreCase);
            foreach (var e in archive.Entries)
                entries[e.FullName.Replace('\\', '/')] = e;
        }

        private ZipArchiveEntry Entry(string name)
        {
            lock (sync)
            {
                if (archive == null) Open();
                ZipArchiveEntry entry;
                return name != null && entries.TryGetValue(name.Replace('\\', '/'), out entry) ? entry : null;
            }
        }

        /// <summary>
        /// The full name of the first entry with the file name (in any folder), or null.
        /// </summary>
        public string FindFile(string fileName)
        {
            lock (sync)
            {
                if (archive == null) Open();
                return entries.Keys.FirstOrDefault(k => string.Equals(Path.GetFileName(k), fileName, StringComparison.OrdinalIgnoreCase));
            }
        }

        /// <summary>
        /// True when the package holds the entry.
        /// </summary>
        public bool FileExists(string name)
        {
            return Entry(name) != null;
        }

        /// <summary>
        /// All bytes of an entry.
        /// </summary>
        public byte[] Read(string name)
        {
            var entry = Entry(name);
            if (entry == null) throw new FileNotFoundException(name);
            lock (sync)
                using (var s = entry.Open())
                using (var ms = new MemoryStream())
                {
                    s.CopyTo(ms);
                    return ms.ToArray();
                }
        }

        /// <summary>
        /// count bytes of an entry from offset (fewer at its end).
        /// </summary>
        public byte[] Read(string name, long offset, int count)
        {
            var entry = Entry(name);
            if (entry == null) throw new FileNotFoundException(name);
            lock (sync)
                using (var s = entry.Open())
                {
                    var skip = new byte[81920];
                    long left = offset;
                    while (left > 0)
                    {
                        int n = s.Read(skip, 0, (int)Math.Min(skip.Length, left));
                        if (n <= 0) break;
                        left -= n;
                    }
                    var buffer = new byte[count];
                    int read = 0;
                    while (read < count)
                    {
                        int n = s.Read(buffer, read, count - read);
                        if (n <= 0) break;
                        read += n;
                    }
                    if (read < count) Array.Resize(ref buffer, read);
                    return buffer;
                }
        }

        /// <summary>
        /// An entry as UTF-8 text.
        /// </summary>
        public string ReadUTF8String(string name)
        {
            return Encoding.UTF8.GetString(Read(name));
        }

        /// <summary>
        /// Closes the archive; it is opened again on the next read.
        /// </summary>
        public void DisposeStreams()
        {
            lock (sync)
            {
                if (archive != null) archive.Dispose();
                archive = null;
            }
        }

        /// <summary>
        /// Closes the package.
        /// </summary>
        public void Close()
        {
            DisposeStreams();
        }

        public void Dispose()
        {
            Close();
        }
    }
}
