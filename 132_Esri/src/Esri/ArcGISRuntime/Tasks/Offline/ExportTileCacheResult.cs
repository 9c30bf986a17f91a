using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Linq;

namespace Esri.ArcGISRuntime.Tasks.Offline
{
    /// <summary>
    ///  This object contains results of the ExportTileCache method.
    /// </summary>
    [DataContract]
    public class GenerateTileCacheResult
    {
        /// <summary>
        /// Cached read-only wrappers over the deserialized arrays. Each is created on first access.
        /// </summary>
        private IReadOnlyList<ExportTileCacheItem> m_folders;
        private IReadOnlyList<ExportTileCacheItem> m_files;
        private IReadOnlyList<System.Uri> m_downloadUris;
       
        /// <summary>
        /// Created only by deserialization or by CreateFromUrls.
        /// </summary>
        private GenerateTileCacheResult()
        {
        }

        /// <summary>
        /// An array of objects that provide information about exported tile cache files.
        /// </summary>
        [DataMember(Name = "folders")]
        internal ExportTileCacheItem[] FoldersInternal
        {
            get; private set;
        }

        /// <summary>Collection of objects that provide information about exported tile cache folder contents.</summary>
        public IReadOnlyList<ExportTileCacheItem> Folders
        {
            get
            {
                // Returns null when the server sent no "folders" array, not an empty list.
                if (m_folders == null && this.FoldersInternal != null)
                {
                    m_folders = new ReadOnlyCollection<ExportTileCacheItem>(this.FoldersInternal);
                }
                return m_folders;
            }
        }

        /// <summary>
        /// An array of objects that provide information about exported tile cache files.
        /// </summary>
        [DataMember(Name = "files")]
        internal ExportTileCacheItem[] FilesInternal
        {
            get;
            private set;
        }

        /// <summary>Collection of objects that provide information about exported tile cache files.</summary>
        public IReadOnlyList<ExportTileCacheItem> Files
        {
            get
            {
                // Returns null when "files" is absent.
                if (m_files == null && this.FilesInternal != null)
                {
                    m_files = new ReadOnlyCollection<ExportTileCacheItem>(this.FilesInternal);
                }
                return m_files;
            }
        }

        /// <summary>
        /// An array of URLs to the .zip file or .tpk file that was created by exporting the tile cache.
        /// </summary>
        [DataMember(Name = "downloadUris")]
        internal System.Uri[] DownloadUrisInternal
        {
            get;
            set;
        }

        ///<summary>Collection of URI's to .zip file or .tpk file that was created by exporting the tile cache.</summary>
        public IReadOnlyList<Uri> DownloadUris
        {
            get
            {
                // Returns null when "downloadUris" is absent. An item set after the first access
                // is not picked up.
                if (m_downloadUris == null && this.DownloadUrisInternal != null)
                {
                    m_downloadUris = new ReadOnlyCollection<Uri>(this.DownloadUrisInternal);
                }
                return m_downloadUris;
            }
        }

        /// <summary>
        /// Builds a result from plain download URLs. Each URL becomes both a file item and a
        /// download URI, so both lists have the same length and order.
        /// </summary>
        internal static GenerateTileCacheResult CreateFromUrls(IEnumerable<string> urls)
        {
            // The urls sequence is enumerated twice, so it must give the same items both times. A
            // malformed URL throws UriFormatException.
            return new GenerateTileCacheResult()
            {
                FilesInternal = urls.Select(f => ExportTileCacheItem.CreateFromUrl(f)).ToArray(),
                DownloadUrisInternal = urls.Select(url => new Uri(url)).ToArray()
            };
        }
    }

    ///<summary>Event data describing the download progress of an exported cache.</summary>
    public class ExportTileCacheDownloadProgress
    {
        /// <summary>
        /// The progress value is passed through as given and is not checked here.
        /// </summary>
        internal ExportTileCacheDownloadProgress(int downloaded, int total, int bytesReceived, double progress)
        {
            FilesDownloaded = downloaded;
            TotalFiles = total;
            CurrentFileBytesReceived = bytesReceived;
            ProgressPercentage = progress;
        }

        ///<summary>Number of files downloaded so far.</summary>
        public int FilesDownloaded { get; private set; }

        ///<summary>Total number of files being downloaded.</summary>
        public int TotalFiles { get; private set; }

        ///<summary>Number of bytes downloaded so far for the current file (file being downloaded).</summary>
        public int CurrentFileBytesReceived { get; private set; }

        ///<summary>Percentage from 0 - 100 representing the total download progress.</summary>
        public double ProgressPercentage { get; private set; }
    }

    /// <summary>
    /// This object contains properties which provide information about exported tile cache folder or files.
    /// </summary>
    [DataContract]
    public class ExportTileCacheItem
    {
        /// <summary>
        /// These wrappers are cached in the same way as in GenerateTileCacheResult.
        /// </summary>
        private IReadOnlyList<ExportTileCacheItem> m_files;
        private IReadOnlyList<ExportTileCacheItem> m_folders;

        /// <summary>
        /// Created only by deserialization or by CreateFromUrl.
        /// </summary>
        private ExportTileCacheItem() {}

        /// <summary>
        /// Name of the folder or the file that was exported.
        /// </summary>
        [DataMember(Name = "name")]
        public string Name
        {
            get; private set;
        }

        /// <summary>
        /// URL pointing to the folder or file that was exported.
        /// </summary>
        [DataMember(Name = "url")]
        public System.Uri Uri
        {
            get; private set;
        }

        /// <summary>
        /// An array of objects with subfolders and subfiles.
        /// </summary>
        [DataMember(Name = "files")]
        internal ExportTileCacheItem[] FilesInternal
        {
            get;
            set;
        }

        /// <summary>Collection of objects, describing files in subfolders.</summary>
        public IReadOnlyList<ExportTileCacheItem> Files
        {
            get
            {
                if (m_files == null && this.FilesInternal != null)
                {
                    m_files = new ReadOnlyCollection<ExportTileCacheItem>(this.FilesInternal);
                }
                return m_files;
            }
        }

        /// <summary>
        /// An array of objects with subfolders details.
        /// </summary>
        [DataMember(Name = "folders")]
        internal ExportTileCacheItem[] FoldersInternal
        {
            get;
            set;
        }

        /// <summary>Collection of objects, describing subfolders.</summary>
        public IReadOnlyList<ExportTileCacheItem> Folders
        {
            get
            {
                if (m_folders == null && this.FoldersInternal != null)
                {
                    m_folders = new ReadOnlyCollection<ExportTileCacheItem>(this.FoldersInternal);
                }
                return m_folders;
            }
        }

        internal static ExportTileCacheItem CreateFromUrl(string url)
        {
            var uri = new Uri(url);
            return new ExportTileCacheItem()
            {
                Uri = uri,
                Name = System.IO.Path.GetFileName(uri.LocalPath)
            };
        }
    }
}
