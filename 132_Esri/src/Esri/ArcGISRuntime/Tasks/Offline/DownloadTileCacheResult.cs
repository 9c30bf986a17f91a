using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.Tasks.Offline
{
    /// <summary>Output of the <see cref="ExportTileCacheTask.DownloadTileCachePackage"/> method.</summary>
    public class DownloadTileCacheResult
    {
        private IReadOnlyList<string> m_outputFiles;
        /// <summary>
        /// Instances are filled in from inside the library.
        /// </summary>
        internal DownloadTileCacheResult() { }

        ///<summary>Internal collection of downloaded file paths.</summary>
        internal string[] OutputFilesInternal { get; set; }

        ///<summary>Collection of downloaded file paths.</summary>
        public IReadOnlyList<string> OutputFiles
        {
            get
            {
                // The wrapper is built on first access and then reused. It stays null while
                // OutputFilesInternal is null. Setting the array after the first access is not
                // reflected.
                if (m_outputFiles == null && this.OutputFilesInternal != null) { 
                    m_outputFiles = new ReadOnlyCollection<string>(OutputFilesInternal); 
                }
                return m_outputFiles;
            }
        }

        ///<summary>Full local path to the downloaded output.</summary>
        public string OutputPath { get; internal set; }
    }

    ///<summary>Exception thrown when exporting a tile cache failed.</summary>
    public class ExportTileCacheException : System.Exception
    {
        /// <summary>
        /// Carries the export job, so callers can inspect its state after a failure.
        /// </summary>
        internal ExportTileCacheException(string message, ExportTileCacheJob job) : base(message)
        {
            Job = job;
        }

       ///<summary>Job data describing the export.</summary>
        public ExportTileCacheJob Job { get; private set; }
    }
}
