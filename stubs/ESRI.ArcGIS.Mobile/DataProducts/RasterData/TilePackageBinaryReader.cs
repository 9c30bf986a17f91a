// Stand-in for the mobile GIS SDK: TilePackageBinaryReader (ESRI.ArcGIS.Mobile.DataProducts.RasterData).
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace ESRI.ArcGIS.Mobile.DataProducts.RasterData
{
    /// <summary>
    /// Reads the files of a tile package (a zip archive of a tile cache: its conf files and
    /// _alllayers bundles).
    /// </summary>
    public class TilePackageBinaryReader
    {
        private readonly string _path;

        public TilePackageBinaryReader(string path)
        {
            if (!File.Exists(path))
                throw new FileNotFoundException("The tile package was not found.", path);
            _path = path;
        }

        /// <summary>
        /// The paths of the files in the package.
        /// </summary>
        public IList<string> Filenames
        {
            get
            {
                List<string> names = new List<string>();
                using (ZipArchive archive = ZipFile.OpenRead(_path))
                    foreach (ZipArchiveEntry entry in archive.Entries)
                        if (!string.IsNullOrEmpty(entry.Name))
                            names.Add(entry.FullName);
                return names;
            }
        }

        /// <summary>
        /// The contents of one file of the package.
        /// </summary>
        public byte[] Read(string filename)
        {
            using (ZipArchive archive = ZipFile.OpenRead(_path))
            {
                ZipArchiveEntry entry = archive.GetEntry(filename);
                if (entry == null)
                    throw new FileNotFoundException("The file is not in the tile package.", filename);
                using (Stream stream = entry.Open())
                using (MemoryStream memory = new MemoryStream())
                {
                    stream.CopyTo(memory);
                    return memory.ToArray();
                }
            }
        }
    }
}
