// Stands in for the maker's compression utility: packs a folder into a zip archive and unpacks it again,
// over System.IO.Compression.
using System;
using System.IO;
using System.IO.Compression;

namespace ESRI.ArcGIS.Utilities.Compression
{
    /// <summary>
    /// Zips a folder into an archive file and unzips an archive into a folder.
    /// </summary>
    public static class ZipArchive
    {
        /// <summary>
        /// Writes every file of folderPath into zipPath, replacing an existing archive; with
        /// recursive set, the files of subfolders go in under their relative paths.
        /// </summary>
        public static void Zip(string zipPath, string folderPath, bool recursive)
        {
            string root = Path.GetFullPath(folderPath);
            if (File.Exists(zipPath))
                File.Delete(zipPath);

            using (System.IO.Compression.ZipArchive archive = ZipFile.Open(zipPath, ZipArchiveMode.Create))
            {
                SearchOption option = recursive ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;
                foreach (string file in Directory.GetFiles(root, "*", option))
                {
                    string entryName = file.Substring(root.Length).TrimStart(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar)
                        .Replace(Path.DirectorySeparatorChar, '/');
                    archive.CreateEntryFromFile(file, entryName);
                }
            }
        }

        /// <summary>
        /// Extracts zipPath into folderPath (created when missing); false when the archive can't be read
        /// or extracted.
        /// </summary>
        public static bool Unzip(string zipPath, string folderPath)
        {
            try
            {
                ZipFile.ExtractToDirectory(zipPath, folderPath);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
