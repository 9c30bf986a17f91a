/*
 * Builds lists of BasemapInfo objects from a basemaps XML file given as a local path or a URL. For
 * a URL, the XML is downloaded into its own subfolder of Environment.TempE3Folder and compared
 * with any copy already cached there. Only when the copy is new or changed are the listed basemap
 * files and their .png previews fetched again. Each "basemap" element becomes an instance whose
 * FullPath is resolved against the source, and each "basemapref" element loads another file
 * recursively and appends its entries. Instances record the native thread that created them so
 * that EntryPoint can reject calls from any other thread.
 */
namespace ESRI.ArcGISExplorer.Internal
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Xml;
    using System.IO;

    /// <summary>
    /// Represents a basemap in ArcGIS Explorer.
    /// </summary>
    /// <exclude />
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
    [InternalUseOnly]
    public sealed partial class BasemapInfo
    {
        private static ReadOnlyCollection<BasemapInfo> _basemaps = null;
        /// <summary>
        /// Native id of the constructing thread; zero means OnConstruction never ran, which
        /// EntryPoint reports with its own exception.
        /// </summary>
        private UInt32 _threadId;
        private string _name;
        private string _group;
        /// <summary>
        /// Filename keeps the "file" attribute exactly as written, while FullPath holds where it
        /// was resolved to: an absolute URL, a temp-folder path, a path beside the XML, or a path
        /// under Environment.BasemapFolder.
        /// </summary>
        private string _filename;
        private string _fullpath;
        #region Constructor/Destructor
        /// <summary>
        /// Initializes a new instance of the <see cref="BasemapInfo"/> class.
        /// </summary>
        public BasemapInfo()
        {
            OnConstruction();
        }

        #endregion Constructor/Destructor

        #region Internal

        /// <summary>
        /// Native thread id rather than the managed one, so it must be compared only with values
        /// from this same call.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern uint GetCurrentThreadId();

        private void OnConstruction()
        {
            // The id is recorded before Environment.Init and the STA check, which then run on that
            // same thread.
            _threadId = GetCurrentThreadId();
            Environment.Init();
            ComHelpers.CheckSTAThread();
        }

        /// <summary>
        /// Any call from a thread other than the creator throws: an InternalException when the id
        /// was never set, otherwise the ComHelpers threading exception.
        /// </summary>
        private void EntryPoint()
        {
            if (GetCurrentThreadId() != _threadId)
            {
                if (_threadId == 0)
                    throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");


                ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
            }


        }

        private void BaseClassOnly()
        {
        }

        // Determines whether a path resolves to a location within the given folder
        private static bool IsInsideFolder(string folder, string path)
        {
            // Trailing separators are trimmed and exactly one is appended, so a folder "C:\t\a"
            // does not match "C:\t\ab\x". GetFullPath also resolves "..", so "C:\t\a\..\b" fails
            // the check.
            string root = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }


        // Loads an Xml file for basemaps and returns a readonly collection
        private static ReadOnlyCollection<BasemapInfo> LoadBasemapsInfosFromPath(string path)
        {
            string tmpdir;
            string tmpfile;

            bool downloaded;
            string dirToSearch;

            string xmlPath;
            string locaFilename;
            string [] invalids;

            try
            {
                xmlPath = path;
                bool isWebPath = false;
                // For a path ending in "/maps/list.xml", dirToSearch keeps everything through
                // "/maps/" and becomes the base for relative basemap files.
                if (System.Uri.IsWellFormedUriString(path, UriKind.RelativeOrAbsolute))
                {
                    dirToSearch = path.Substring(0, path.LastIndexOf("/") + 1);
                    isWebPath = true;
                }
                else
                {
                    dirToSearch = Path.GetDirectoryName(path) + "\\";
                }
           
                downloaded = false;

                // Splitting on invalid file-name characters and joining the pieces strips ':' and
                // '\', so "C:\maps\list.xml" becomes "Cmapslist.xml" and tmpdir becomes
                // TempE3Folder\Cmapslist.
                invalids = path.Split(Path.GetInvalidFileNameChars());
                locaFilename = string.Concat(invalids);

                tmpdir = Path.Combine(Environment.TempE3Folder, Path.GetFileNameWithoutExtension(locaFilename));
                if (isWebPath)
                {
                    tmpfile = Path.Combine(tmpdir, locaFilename);
                    // The fresh download goes to a separate temp file, so the cached copy is
                    // replaced only after the comparison shows a change.
                    string tmp = Path.GetTempFileName();
                    if (Downloader.TryDownloadFile(path, tmp))
                    {
                        if (File.Exists(tmpfile))
                        {
                            FileStream stream1 = null;
                            FileStream stream2 = null;
                            try
                            {
                                stream1 = new FileStream(tmp, FileMode.Open);
                                stream2 = new FileStream(tmpfile, FileMode.Open);
                                // A length difference is enough; only equal lengths are compared
                                // byte by byte. An exception during the comparison leaves
                                // downloaded false, so the cache is kept.
                                if (stream1.Length != stream2.Length)
                                    downloaded = true;
                                else
                                    while (stream1.Position < stream1.Length)
                                    {
                                        if (stream1.ReadByte() != stream2.ReadByte())
                                        {
                                            downloaded = true;
                                            break;
                                        }
                                    }
                                stream1.Close();
                                stream2.Close();
                            }
                            catch (Exception){}
                        }
                        else
                            downloaded = true;
                        
                        // downloaded also signals the basemap loop below to fetch every listed
                        // file again.
                        if (downloaded)
                        {
                            if (!Directory.Exists(tmpdir))
                                Directory.CreateDirectory(tmpdir);
                            if (File.Exists(tmpfile))
                                File.Delete(tmpfile);

                            File.Copy(tmp, tmpfile);
                        }
                    }
                    // The temp file is removed whether or not the download succeeded.
                    if (File.Exists(tmp))
                        File.Delete(tmp);

                    // If the download failed but an older cached copy exists, that copy is parsed
                    // and downloaded stays false. Without any copy the result is empty.
                    if (File.Exists(tmpfile))
                        xmlPath = tmpfile;
                    else
                        return new ReadOnlyCollection<BasemapInfo>(new List<BasemapInfo>());
                }
                List<BasemapInfo> basemaps = new List<BasemapInfo>();
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(xmlPath);
                // A missing "Basemaps" root makes xmlRootNode null, and the resulting exception is
                // caught below, giving an empty list.
                XmlNode xmlRootNode = xmlDoc.SelectSingleNode("Basemaps");
                foreach (XmlNode xmlNode in xmlRootNode.ChildNodes)
                {
                    // Create a basemap with the information in the Xml
                    if (string.Compare("basemap", xmlNode.Name) == 0)
                    {
                        BasemapInfo bi = new BasemapInfo();
                        bi.Name = XmlHelper.GetAttributeString(xmlNode, "name", "");
                        bi.Group = XmlHelper.GetAttributeString(xmlNode, "group", "");
                        bi.Filename = XmlHelper.GetAttributeString(xmlNode, "file", "");
                        // Resolution order: an absolute URL in "file" is used as is, then the
                        // source-path URL rules apply, and otherwise the name is joined to
                        // Environment.BasemapFolder.
                        if (System.Uri.IsWellFormedUriString(bi.Filename, UriKind.Absolute))
                            bi.FullPath = bi.Filename;
                        else if (System.Uri.IsWellFormedUriString(path, UriKind.Absolute))
                        {
                            if (downloaded)
                            {
                                string destination = Path.Combine(tmpdir, bi.Filename);
                                // This drops the last four characters to form the preview name:
                                // "city.map" becomes "city", and the preview is "city.png". A
                                // Filename shorter than four characters throws, and the outer
                                // catch then returns an empty list.
                                string preview = bi.Filename.Remove(bi.Filename.Length - 4);
                                string previewdestination = Path.Combine(tmpdir, preview) + ".png";
                                // The containment checks stop entries such as "..\x" from writing
                                // outside tmpdir. FullPath is set only when that check passes and
                                // the download succeeds; the preview's result is ignored.
                                if (IsInsideFolder(tmpdir, destination) && Downloader.TryDownloadFile(dirToSearch + bi.Filename, destination))
                                    bi.FullPath = destination;
                                string previewURL = dirToSearch + preview + ".png";
                                if (IsInsideFolder(tmpdir, previewdestination))
                                    Downloader.TryDownloadFile(previewURL, previewdestination);
                            }
                            else
                            {
                                // Nothing new was fetched, so the files are expected in tmpdir
                                // from an earlier download.
                                if (isWebPath)
                                    bi.FullPath = tmpdir + "\\" + bi.Filename;
                                else
                                    bi.FullPath = dirToSearch + bi.Filename;
                            }
                        }
                        else
                            bi.FullPath = System.IO.Path.Combine(Environment.BasemapFolder, bi.Filename);
                        basemaps.Add(bi);
                    }
                    // Follow a reference to another basemaps file
                    else if (string.Compare("basemapref", xmlNode.Name) == 0)
                    {
                        string url = XmlHelper.GetAttributeString(xmlNode, "url", "");
                        // The referenced file goes through the full load, including caching and
                        // its own failures, which only yield an empty collection to append.
                        ReadOnlyCollection<BasemapInfo> reference = LoadBasemapsInfosFromPath(url);
                        foreach (BasemapInfo bi in reference)
                            basemaps.Add(bi);
                    }
                }
                return new ReadOnlyCollection<BasemapInfo>(basemaps);
            }
            catch (Exception)
            {

            }
            // Reached only after an exception in the block above.
            return new ReadOnlyCollection<BasemapInfo>(new List<BasemapInfo>());
        }
        #endregion Internal

        #region Public Properties

        /// <summary>
        /// Gets or sets the name of the basemap shown in the lists.
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Gets or sets the group name of the basemap. 
        /// This is used to manipulate the basemap category displayed in the basemap list in the user interface.
        /// </summary>
        public string Group
        {
            get { return _group; }
            set { _group = value; }
        }

        /// <summary>
        /// Gets or sets the relative path and file name of the basemap on the disk.
        /// This is used by the value of FullPath if FullPath is empty.
        /// </summary>
        public string Filename
        {
            get { return _filename; }
            set { _filename = value; }
        }

        /// <summary>
        /// Gets or sets the absolute path of the basemap on the disk.
        /// </summary>
        public string FullPath
        {
            get { return _fullpath; }
            set { _fullpath = value; }
        }
        #endregion Public Properties

        #region Static Methods
        /// <summary>
        /// Gets a basemap by filename
        /// </summary>
        /// <param name="filename">The filename. This is the FileName property of the <see cref="BasemapInfo"/> object.</param>
        /// <returns>The basemap with the given filename</returns>
        public static BasemapInfo GetInstalledBasemapInfoFromFilename(string filename)
        {
            IEnumerator<BasemapInfo> en;
            BasemapInfo info;

            en = null;
            info = null;

            // Same initialisation and STA check as the constructor, because this static method
            // runs without an instance.
            Environment.Init();
            ComHelpers.CheckSTAThread();

            ReadOnlyCollection<BasemapInfo> basemaps = GetInstalledBasemaps();
            
            // Search for the basemap with the given filename
            using (en = basemaps.GetEnumerator())
            {
                while (en.MoveNext())
                {
                    info = en.Current;
                    // Only the last path segment is compared, case-sensitively, so "a\streets.map"
                    // matches "b\streets.map". The first match in list order wins, and null is
                    // returned when nothing matches.
                    if (Path.GetFileName(info.Filename) == Path.GetFileName(filename))
                        return info;
                }
            }

            return null;
        }
        #endregion Static Methods
    }
}
