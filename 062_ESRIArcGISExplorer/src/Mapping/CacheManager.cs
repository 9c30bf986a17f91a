/*
 * Measures and clears a map cache folder whose path is stored in the current user's registry
 * settings. CalculateCacheSizeAsync starts a background worker that walks every file under
 * CacheLocation and keeps a running megabyte total in _cacheUsage. Every 1000 files it reports
 * progress, which surfaces as CalculateCacheSizeUpdated, and CalculateCacheSizeCompleted follows
 * when the run ends. Most public members first call EntryPoint, which ties the object to the
 * thread recorded by OnConstruction. CacheDeleteAll removes three fixed subfolders of the cache,
 * each independently of the others.
 */
using ESRI.ArcGISExplorer.Threading;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Mapping
{
    [InternalUseOnly]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class CacheManager
    {
        #region Private Fields (4)

        /// <summary>
        /// Native thread ID recorded by OnConstruction. Zero means it was never recorded, and
        /// EntryPoint reports that case as an InternalException.
        /// </summary>
        private uint _threadId;
        /// <summary>
        /// Created on the first CalculateCacheSizeAsync call and reused for later runs, so its
        /// handlers are attached only once.
        /// </summary>
        private Threading.BackgroundWorker _worker;
        /// <summary>
        /// Running total in megabytes. It is written on the worker thread and read through
        /// CacheSize, so a read during a run gives a partial figure.
        /// </summary>
        private double _cacheUsage;
        private MapDisplay _mapDisplay;

        #endregion Private Fields

        #region Static Fields (1)

        private static readonly GlobeOptionsHandle _iGlobeAdvancedOptions = new GlobeOptionsHandle();

        #endregion Static Fields

        private void OnConstruction()
        {
            _threadId = NativeThreadMethods.GetCurrentThreadId();
            Internal.Environment.Init();
            ComHelpers.CheckSTAThread();
        }

        /// <summary>
        /// Throws unless the caller is on the recorded thread. A zero ID gets its own message
        /// because it means OnConstruction never ran.
        /// </summary>
        private void EntryPoint()
        {
            if (NativeThreadMethods.GetCurrentThreadId() != _threadId)
            {
                if (_threadId == 0)
                {
                    throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");
                }
                ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
            }
        }

        #region Public Events (2)

        /// <summary>
        /// Occur when cache calculation is done
        /// </summary>
        public event EventHandler CalculateCacheSizeCompleted;

        protected void raise_CalculateCacheSizeCompleted(object sender, EventArgs e)
        {
            // Copying the delegate first means a handler removed between the null check and the
            // call cannot cause a null reference.
            EventHandler handler = CalculateCacheSizeCompleted;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        /// <summary>
        /// Occur when cache calculation results are being updated
        /// </summary>
        public event EventHandler CalculateCacheSizeUpdated;

        protected void raise_CalculateCacheSizeUpdated(object sender, EventArgs e)
        {
            EventHandler handler = CalculateCacheSizeUpdated;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        #endregion Public Events

        #region Public Methods (3)

        /// <summary>
        /// Start to calculate size of the cache.
        /// </summary>
        public void CalculateCacheSizeAsync()
        {
            EntryPoint();
            if (_worker == null)
            {
                _worker = new Threading.BackgroundWorker();
                _worker.DoWork += new Threading.DoWorkEventHandler(_worker_DoWork);
                _worker.RunWorkerCompleted += new Threading.RunWorkerCompletedEventHandler(_worker_RunWorkerCompleted);
                _worker.ProgressChanged += new Threading.ProgressChangedEventHandler(_worker_ProgressChanged);
            }
            // A call made while a scan is running is ignored rather than starting a second scan
            // that would also reset and write _cacheUsage.
            if (!_worker.IsBusy)
            {
                _worker.RunWorkerAsync();
            }
        }

        private void _worker_ProgressChanged(object sender, Threading.ProgressChangedEventArgs e)
        {
            // The progress value from ReportProgress(0) is dropped. Listeners should read
            // CacheSize for the current figure.
            raise_CalculateCacheSizeUpdated(this, EventArgs.Empty);
        }

        public void CancelCalculateCacheSize()
        {
            EntryPoint();

            if (_worker != null)
            {
                // This only requests cancellation. DoWork checks before each file, so the scan
                // stops at the next file and the completed event still fires.
                _worker.CancelAsync();
            } 
        }
        #endregion Public Methods

        #region Public Properties (3)

        /// <summary>
        /// CacheSize in MB. Call this function after CalculateCacheSizeCompleted to get an updated result
        /// </summary>
        /// <value>CacheSize in MB.</value>
        public double CacheSize
        {
            get
            {
                EntryPoint();
                return _cacheUsage;
            }
        }

        private void _worker_DoWork(object sender, Threading.DoWorkEventArgs e)
        {
            // Any exception here, such as a null CacheLocation or a missing folder, is caught by
            // the worker and passed to RunWorkerCompleted, whose handler raises the completed
            // event without examining it.
            System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(CacheLocation);

            // The whole file list is collected before counting starts, so on a large cache the
            // first progress report waits for this enumeration.
            System.IO.FileInfo[] files = di.GetFiles("*.*", System.IO.SearchOption.AllDirectories);

            long total = 0;
            int fileCnt = 0;
            // Resetting here makes a rerun start from zero instead of adding to the previous
            // total.
            _cacheUsage = 0;

            foreach (System.IO.FileInfo mapFile in files)
            {
                if (_worker.CancellationPending)
                {
                    break;
                }

                fileCnt++;
                total += mapFile.Length;
                // Bytes are converted to megabytes on each file. For example, 3,145,728 bytes
                // gives 3.0.
                _cacheUsage = total / (1024.0 * 1024.0);

                // fileCnt is cleared after each report, so a report goes out at every 1000th file.
                // Files after the last multiple of 1000 are still counted and appear in the final
                // total.
                if (fileCnt % 1000 == 0)
                {
                    _worker.ReportProgress(0);
                    fileCnt = 0;
                }
            }
        }

        private void _worker_RunWorkerCompleted(object sender, Threading.RunWorkerCompletedEventArgs e)
        {
            // Runs on the main thread after a normal finish, a cancellation or an exception alike.
            // The worker's event arguments are not forwarded.
            raise_CalculateCacheSizeCompleted(this, EventArgs.Empty);
        }

        /// <summary>
        /// CacheLocation. The full path of the cache folder stored in the user's settings.
        /// </summary>
        /// <value>The cache folder, or null if none is set.</value>
        public string CacheLocation
        {
            get
            {
                System.String cachePath;
                cachePath = null;

                Microsoft.Win32.RegistryKey key = null;

                // The getter skips EntryPoint. It returns null when either the settings key or the
                // E3CachePath value is absent.
                key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(Internal.Environment.SettingsKey);
                if (key == null)
                    return null;

                cachePath = (System.String)key.GetValue("E3CachePath", null);
                if (cachePath == null)
                    return null;

                // Resolves a relative stored path against the process's current directory.
                cachePath = System.IO.Path.GetFullPath(cachePath);

                return cachePath;
            }

            set
            {
                System.String keyPath = null;
                EntryPoint();

                // The setter writes under ProductVersionKey plus "\Settings", while the getter
                // reads SettingsKey. Both must name the same key for a stored value to be read
                // back.
                keyPath = "HKEY_CURRENT_USER\\" + Internal.Environment.ProductVersionKey + "\\Settings"; 
                // Registry.SetValue creates the key if it does not exist and throws
                // ArgumentNullException for a null value.
                Microsoft.Win32.Registry.SetValue(keyPath, "E3CachePath", value);
            }
        }

        /// <summary>
        /// Each folder is deleted in its own try block, so a locked folder does not stop the
        /// others. CacheLocation is re-read each time, and if it is null the concatenation yields a
        /// root-relative path such as "\BmLCacheV1".
        /// </summary>
        public void CacheDeleteAll()
        {
            System.String GlobeCachePath;
            System.String mapCachePath;
            System.String bmlCachePath;

            GlobeCachePath = null;
            mapCachePath = null;
            bmlCachePath = null;

            EntryPoint();

            try
            {
                bmlCachePath = CacheLocation + "\\BmLCacheV1";
                if (System.IO.Directory.Exists(bmlCachePath))
                {
                    System.IO.Directory.Delete(bmlCachePath, true);
                }
            }
            catch (System.Exception)
            {
                // swallow exceptions, just so we don't crash the app if e.g. the folder can't be deleted because it's in use
            } 

            try
            {
                mapCachePath = CacheLocation + "\\MapCacheV1";
                if (System.IO.Directory.Exists(mapCachePath))
                {
                    System.IO.Directory.Delete(mapCachePath, true);
                }
            }
            catch (System.Exception)
            {
                // swallow exceptions, just so we don't crash the app if e.g. the folder can't be deleted because it's in use
            }

            try
            {
                GlobeCachePath = CacheLocation + "\\GlobeCache";
                if (System.IO.Directory.Exists(GlobeCachePath))
                {
                    System.IO.Directory.Delete(GlobeCachePath, true);
                }
            }
            catch (System.Exception)
            {
                // swallow exceptions, just so we don't crash the app if e.g. the folder can't be deleted because it's in use
            }
        }

        #endregion Public Properties
    }
}
