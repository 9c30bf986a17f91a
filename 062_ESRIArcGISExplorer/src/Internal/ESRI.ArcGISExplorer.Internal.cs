using System;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using System.Reflection;
using System.IO;
using System.Net;
using System.Drawing;
using System.Resources;
using Microsoft.Win32;
using System.ComponentModel;
using System.Globalization;

namespace ESRI.ArcGISExplorer.Internal
{
	/// <summary>
	/// Routes every wrapper call to a map owned by the calling thread, so a wrapper added on one
	/// thread is neither found nor released from another thread.
	/// </summary>
	static class WrapperMap
	{
		/// <summary>
		/// ThreadStatic field initializers run only on the first thread, so this stays null on
		/// every other thread until the getter below creates that thread's map.
		/// </summary>
		[ThreadStatic]
		static SingleThreadWrapperMap _perThreadWrapperMap = null;

		public static SingleThreadWrapperMap CurrentThreadWrapperMap
		{
			get
			{
				// Created lazily on first use; no lock is needed because no other thread can see
				// this field.
				if (_perThreadWrapperMap == null)
				{
					_perThreadWrapperMap = new SingleThreadWrapperMap();
				}
				return _perThreadWrapperMap;
			}
		}

		/// <summary>
		/// Only the calling thread's wrappers are touched; wrappers registered on other threads
		/// stay in their own maps.
		/// </summary>
		public static unsafe void ReleaseUnreachableComReferences()
		{
            CurrentThreadWrapperMap.ReleaseUnreachableComReferences();
        }

		public static unsafe void ReleaseAllComReferences()
		{
            CurrentThreadWrapperMap.ReleaseAllComReferences();
        }

		/// <summary>
		/// The key may map to more than one wrapper, so Remove and Contains take the wrapper as
		/// well as the pointer.
		/// </summary>
		public static unsafe void Add(IUnknown* pUnk, IDisposableWrapper wrapper)
        {
            CurrentThreadWrapperMap.AddNonUnique(pUnk, wrapper);
        }

		public static unsafe bool Contains(IUnknown* nativePtr, IDisposableWrapper wrapper)
        {
            return CurrentThreadWrapperMap.Contains(nativePtr, wrapper);
        }

		public static unsafe void Remove(IUnknown *pUnk, IDisposableWrapper wrapper)
        {
            CurrentThreadWrapperMap.Remove(pUnk, wrapper);
		}

		public static unsafe IDisposableWrapper FindFirstWhere(Finder finder, object parameter)
		{
            return CurrentThreadWrapperMap.FindFirstWhere(finder, parameter);
		}
        public static unsafe void AddCoordinateSystem(IUnknown* pUnk, ESRI.ArcGISExplorer.Geometry.CoordinateSystem wrapper) { CurrentThreadWrapperMap.AddCoordinateSystem(pUnk, wrapper); }
            
        public static unsafe void AddGeographicTransformation(IUnknown* pUnk, ESRI.ArcGISExplorer.Geometry.GeographicTransformation wrapper) { CurrentThreadWrapperMap.AddGeographicTransformation(pUnk, wrapper); }
            
        public static unsafe void AddGeometry(IUnknown* pUnk, ESRI.ArcGISExplorer.Geometry.Geometry wrapper) { CurrentThreadWrapperMap.AddGeometry(pUnk, wrapper); }
            
        public static unsafe void AddArcSdeConnectionProperties(IUnknown* pUnk, ESRI.ArcGISExplorer.Data.ArcSDEConnectionProperties wrapper) { CurrentThreadWrapperMap.AddArcSdeConnectionProperties(pUnk, wrapper); }
            
        public static unsafe void AddVersionInfo(IUnknown* pUnk, ESRI.ArcGISExplorer.Data.VersionInfo wrapper) { CurrentThreadWrapperMap.AddVersionInfo(pUnk, wrapper); }
            
        public static unsafe void AddRow(IUnknown* pUnk, ESRI.ArcGISExplorer.Data.Row wrapper) { CurrentThreadWrapperMap.AddRow(pUnk, wrapper); }
            
        public static unsafe void AddDomain(IUnknown* pUnk, ESRI.ArcGISExplorer.Data.Domain wrapper) { CurrentThreadWrapperMap.AddDomain(pUnk, wrapper); }
            
        public static unsafe void AddCursor(IUnknown* pUnk, ESRI.ArcGISExplorer.Data.Cursor wrapper) { CurrentThreadWrapperMap.AddCursor(pUnk, wrapper); }
            
        public static unsafe void AddIndex(IUnknown* pUnk, ESRI.ArcGISExplorer.Data.Index wrapper) { CurrentThreadWrapperMap.AddIndex(pUnk, wrapper); }
            
        public static unsafe void AddColumn(IUnknown* pUnk, ESRI.ArcGISExplorer.Data.Column wrapper) { CurrentThreadWrapperMap.AddColumn(pUnk, wrapper); }
            
        public static unsafe void AddColumnCollection(IUnknown* pUnk, ESRI.ArcGISExplorer.Data.ColumnCollection wrapper) { CurrentThreadWrapperMap.AddColumnCollection(pUnk, wrapper); }
            
        public static unsafe void AddDataFileData(IUnknown* pUnk, ESRI.ArcGISExplorer.Data.DataFileData wrapper) { CurrentThreadWrapperMap.AddDataFileData(pUnk, wrapper); }
            
        public static unsafe void AddGpDataFile(IUnknown* pUnk, ESRI.ArcGISExplorer.Data.GPDataFile wrapper) { CurrentThreadWrapperMap.AddGpDataFile(pUnk, wrapper); }
            
        public static unsafe void AddGpRasterData(IUnknown* pUnk, ESRI.ArcGISExplorer.Data.GPRasterData wrapper) { CurrentThreadWrapperMap.AddGpRasterData(pUnk, wrapper); }
            
        public static unsafe void AddGpRecordSet(IUnknown* pUnk, ESRI.ArcGISExplorer.Data.GPRecordSet wrapper) { CurrentThreadWrapperMap.AddGpRecordSet(pUnk, wrapper); }
            
        public static unsafe void AddRecordSet(IUnknown* pUnk, ESRI.ArcGISExplorer.Data.Internal.RecordSet wrapper) { CurrentThreadWrapperMap.AddRecordSet(pUnk, wrapper); }
            
        public static unsafe ESRI.ArcGISExplorer.Geometry.CoordinateSystem GetCoordinateSystem(IUnknown* pUnk) { return CurrentThreadWrapperMap.GetCoordinateSystem(pUnk); }
            
        public static unsafe ESRI.ArcGISExplorer.Geometry.Envelope GetEnvelope(IUnknown* pUnk) { return CurrentThreadWrapperMap.GetEnvelope(pUnk); }
            
        public static unsafe ESRI.ArcGISExplorer.Geometry.Point GetPoint(IUnknown* pUnk) { return CurrentThreadWrapperMap.GetPoint(pUnk); }
            
        public static unsafe ESRI.ArcGISExplorer.Geometry.Polyline GetPolyline(IUnknown* pUnk) { return CurrentThreadWrapperMap.GetPolyline(pUnk); }
            
        public static unsafe ESRI.ArcGISExplorer.Geometry.Polygon GetPolygon(IUnknown* pUnk) { return CurrentThreadWrapperMap.GetPolygon(pUnk); }
            
        public static unsafe ESRI.ArcGISExplorer.Geometry.Multipatch GetMultipatch(IUnknown* pUnk) { return CurrentThreadWrapperMap.GetMultipatch(pUnk); }
            
        public static unsafe ESRI.ArcGISExplorer.Geometry.Multipoint GetMultipoint(IUnknown* pUnk) { return CurrentThreadWrapperMap.GetMultipoint(pUnk); }
            
        public static unsafe ESRI.ArcGISExplorer.Geometry.GeographicTransformation GetGeographicTransformation(IUnknown* pUnk) { return CurrentThreadWrapperMap.GetGeographicTransformation(pUnk); }
            
        public static unsafe ESRI.ArcGISExplorer.Geometry.Geometry GetGeometry(IUnknown* pUnk) { return CurrentThreadWrapperMap.GetGeometry(pUnk); }
            
        public static unsafe ESRI.ArcGISExplorer.Data.ArcSDEConnectionProperties GetArcSdeConnectionProperties(IUnknown* pUnk) { return CurrentThreadWrapperMap.GetArcSdeConnectionProperties(pUnk); }
            
        public static unsafe ESRI.ArcGISExplorer.Data.VersionInfo GetVersionInfo(IUnknown* pUnk) { return CurrentThreadWrapperMap.GetVersionInfo(pUnk); }
            
        public static unsafe ESRI.ArcGISExplorer.Data.Row GetRow(IUnknown* pUnk) { return CurrentThreadWrapperMap.GetRow(pUnk); }
            
        public static unsafe ESRI.ArcGISExplorer.Data.Cursor GetCursor(IUnknown* pUnk) { return CurrentThreadWrapperMap.GetCursor(pUnk); }
            
        public static unsafe ESRI.ArcGISExplorer.Data.Index GetIndex(IUnknown* pUnk) { return CurrentThreadWrapperMap.GetIndex(pUnk); }
            
        public static unsafe ESRI.ArcGISExplorer.Data.RangeDomain GetRangeDomain(IUnknown* pUnk) { return CurrentThreadWrapperMap.GetRangeDomain(pUnk); }
            
        public static unsafe ESRI.ArcGISExplorer.Data.CodedValueDomain GetCodedValueDomain(IUnknown* pUnk) { return CurrentThreadWrapperMap.GetCodedValueDomain(pUnk); }
            
        public static unsafe ESRI.ArcGISExplorer.Data.Internal.RecordSet GetRecordSet(IUnknown* pUnk) { return CurrentThreadWrapperMap.GetRecordSet(pUnk); }
            
        public static unsafe ESRI.ArcGISExplorer.Data.DataFileData GetDataFileData(IUnknown* pUnk) { return CurrentThreadWrapperMap.GetDataFileData(pUnk); }
            
        public static unsafe ESRI.ArcGISExplorer.Data.GPDataFile GetGpDataFile(IUnknown* pUnk) { return CurrentThreadWrapperMap.GetGpDataFile(pUnk); }
            
        public static unsafe ESRI.ArcGISExplorer.Data.GPRasterData GetGpRasterData(IUnknown* pUnk) { return CurrentThreadWrapperMap.GetGpRasterData(pUnk); }
            
        public static unsafe ESRI.ArcGISExplorer.Data.GPRecordSet GetGpRecordSet(IUnknown* pUnk) { return CurrentThreadWrapperMap.GetGpRecordSet(pUnk); }
            
        public static unsafe ESRI.ArcGISExplorer.Data.Column GetColumn(IUnknown* pUnk) { return CurrentThreadWrapperMap.GetColumn(pUnk); }
            
        public static unsafe ESRI.ArcGISExplorer.Data.ColumnCollection GetColumnCollection(IUnknown* pUnk) { return CurrentThreadWrapperMap.GetColumnCollection(pUnk); }
    }

    /// <summary>
    /// Runs a delegate at most once per instance using double-checked locking, even when several
    /// threads call Do at the same time.
    /// </summary>
    class RunOnce
    {
        public delegate void Action();
        bool _done = false;
        object _lock = null;
        Action _action;

        public RunOnce(Action a)
        {
            _action = a;
            _lock = new object();
        }

        public void Do()
        {
            Do(_action, _lock, ref _done);
        }

        /// <summary>
        /// Uses a ref flag so callers can keep the flag and lock in their own fields. If the action
        /// throws, done stays false, and the next call runs the action again.
        /// </summary>
        public static void Do(Action a, object @lock, ref bool done)
        {
            // The unlocked read lets the common case skip the lock once the action has run.
            if (!done)
            {
                // A (potentially) expensive check, the lock isn't inlined
                // so we try to avoid taking the lock if at all possible.
                lock (@lock)
                {
                    // Checked again inside the lock because another thread may have run the action
                    // while this one waited.
                    if (!done)
                    {
                        a();
                        // The barrier keeps the writes made by the action from being reordered
                        // after the flag is set, so a thread that sees done as true on the
                        // unlocked path also sees the initialized state.
                        Thread.MemoryBarrier();
                        done = true;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Logger used to log messages for error reporting purposes.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [InternalUseOnly]
    public partial class Logger
    {
        /// <summary>
        /// Both switches are read only after _initOnce has run, so their initial false values
        /// matter only until Init assigns them.
        /// </summary>
        static bool _enabled = false;
        static bool _enabledWrapperTrace = false;

        /// <summary>
        /// Log a message (or create a new log entry if there is not one already pending), always appends a line feed.
        /// </summary>
        public static void Log(String message, Int32 hr)
        {
            Log(message, LogSource.Default, hr);
        }

        /// <summary>
        /// Log a message (or create a new log entry if there is not one already pending), always appends a line feed.
        /// </summary>
        public static void Log(String message)
        {
            Log(message, LogSource.Default);
        }

        /// <summary>
        /// WrapperTrace has its own switch; every other source falls back to the general switch.
        /// </summary>
        public static Boolean IsEnabled(LogSource logSource)
        {
            // Makes sure Init has run before either flag is read; after the first call this costs
            // only the unlocked flag check.
            _initOnce.Do();

            if (logSource == LogSource.WrapperTrace)
            {
                return _enabledWrapperTrace;
            }

            return _enabled;
        }

        public static Boolean IsEnabled()
        {
            return IsEnabled(LogSource.Default);
        }

        /// <summary>
        /// Static initializers run in textual order, so this field is assigned after _enabled and
        /// _enabledWrapperTrace.
        /// </summary>
        static RunOnce _initOnce = new RunOnce(Init);
    }

    /// <summary>
    /// Classes and interfaces for use within ArcGIS Explorer only.
    /// Base UI for username & password controls.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [InternalUseOnly]
    public class UsernamePasswordDialogBase
    {
        public UsernamePasswordDialogBase()
        {
        }

        /// <summary>
        /// The base class shows nothing: it returns false with null outputs. A subclass has to
        /// override this to prompt the user.
        /// </summary>
        public virtual Boolean Show(String message, out String username, out String password, out Boolean save)
        {
            username = null;
            password = null;
            save = false;
            Boolean result = false;
            return result;
        }
    }

    /// <summary>
    /// Classes and interfaces for use within ArcGIS Explorer only.
    /// Methods and properties that pertain to the application.
    /// </summary>
    [InternalUseOnly]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static partial class Environment
    {
        /// <summary>
        /// Empty strings rather than null, so Path.Combine and string concatenation in the
        /// properties below still work before these fields are assigned.
        /// </summary>
        static String _installPath = String.Empty;
        static bool _isRunningInE3 = false;
        static String _productVersionKey = String.Empty;
        static String _settingsKey = String.Empty;
        static String _currentUserSettingsKey = String.Empty;
        static String _bingMapsToken = String.Empty;

        static String _productName = String.Empty;
        static String _productVersion = String.Empty;
        static String _productLocalAppData = String.Empty;
        /// <summary>
        /// Per thread: a value set on one thread is not seen by others, and each new thread starts
        /// with null.
        /// </summary>
        [ThreadStatic()]
        static String _currentCoordinateSystem = null;
        /// <summary>
        /// Per thread, like the coordinate system above; each new thread starts with false.
        /// </summary>
        [ThreadStatic()]
        static bool _isLoadingNmf = false;

        static UsernamePasswordDialogBase _usernamePasswordDialog = null;

        public enum ExpansionPacks
        {
            FontsExpansionPack = 0,
            ProjectionEngineExpansionPack = 1,
            DataAccessExpansionPack = 2,
        }

        public enum FileAssociation
        {
            ExplorerFileAssociation = 0,
            DesktopFileAssociation = 1,
            KMLFileAssociation = 2,
            Collection = 3,
            EMP = 4,
        }

        #region DumpMap
        public static String DumpMap()
        {
            return WrapperMap.CurrentThreadWrapperMap.DumpMap();
        }
        #endregion
        #region Initialization

        static ResourceManager _resourceManager = null;
        static CultureInfo _currentCulture = null;
        static Stopwatch _stopwatch = null;

        /// <summary>
        /// Per-thread marker; every thread except the one that sets it reads false.
        /// </summary>
        [ThreadStatic]
        internal static bool OnFinalizerThread = false;

        /// <summary>
        /// Ensures InitProcess runs once per process, no matter how many threads call Init.
        /// </summary>
        static RunOnce _initProcess = new RunOnce(InitProcess);

        /// <summary>
        /// Initializes the runtime. This routine must be called once before
        /// using any ESRI.ArcGISExplorer objects. It must be called from managed code
        /// and may not be called from the finalizer. 
        /// </summary>
        public static void Init()
        {
            // Safe to call repeatedly; only the first call does any work.
            _initProcess.Do();
        }
        
        /// <summary>
        /// Perform threadlocal cleanups such as releasing unreachable wrappers and clearing the finalizer queue.
        /// </summary>
        public static void ThreadCollect()
        {
            // Affects only the calling thread's wrapper map.
            WrapperMap.ReleaseUnreachableComReferences();
        }
    
        /// <summary>
        /// Releases all the objects on the thread
        /// </summary>
        public static void ReleaseAllWrappersOnThread()
        {
            // Init first, because the logging check below and the release need the process to be
            // initialized.
            Init();
            
            if (Logger.IsEnabled(LogSource.WrapperTrace))
            {
                Logger.Log("Environment ReleaseAllComReferences", LogSource.WrapperTrace);
            }
           
            // Releases every wrapper registered on this thread, reachable or not, so wrappers
            // still in use on this thread lose their native objects.
            WrapperMap.ReleaseAllComReferences();
           
            if (Logger.IsEnabled(LogSource.WrapperTrace))
            {
                Logger.Log("Environment ReleaseAllComReferences done.", LogSource.WrapperTrace);
            } 
        }
        
        /// <summary>
        /// Shutdown the thread. May not be called from the finalizer.
        /// You must call Environment.Shutdown to terminate the ArcGIS Explorer environment
        /// from a non-busy thread otherwise the host environment may
        /// refuse to shut down.
        /// </summary>
        public static void ShutdownThread()
        {
            Init();
            // Set before cleanup so timer ticks do not touch wrappers while they are being
            // released.
            ExplorerTimer.SuppressTick = true;

            if (Logger.IsEnabled(LogSource.WrapperTrace))
            {
                Logger.Log("Environment shutdown", LogSource.WrapperTrace);
            }

            // Must run before CoFreeUnusedLibraries, so that all COM references are released and
            // the libraries can actually be unloaded.
            CleanupThread();

            // Reduce dll load count
            UnsafeNativeMethods.CoFreeUnusedLibraries();

            if (Logger.IsEnabled(LogSource.WrapperTrace))
            {
                Logger.Log("Environment shutdown done.", LogSource.WrapperTrace);
            } 
        }
        
        /// <summary>
        /// Carefully release all the managed resources allocated on this thread.
        /// This means caches, unmanaged resources etc.
        /// </summary>
        public static void CleanupThread()
        {
            Init();

            if (Logger.IsEnabled(LogSource.WrapperTrace))
            {
                Logger.Log("Thread exit cleanup.", LogSource.WrapperTrace);
            }
            // Notify other components that need to perform cleanup
            raise_ThreadCleanup(null, EventArgs.Empty);

            ReleaseAllWrappersOnThread();
            
            if (Logger.IsEnabled(LogSource.WrapperTrace))
            {
                Logger.Log("Thread exit cleanup done.", LogSource.WrapperTrace);
            }
        }
        
        #endregion
        
        #region Shutdown

        /// <summary>
        /// Shuts down the entire ArcGIS Explorer managed runtime environment.
        /// Call this method once, on any one thread, after all managed threads
        /// exit. It is recommended to call this method only for ArcGIS Explorer
        /// apps that are not in a DADF environment. This method
        /// may not be called from the finalizer.
        /// </summary>
        public static void Shutdown()
        {
            // Same work as ShutdownThread, so it cleans up only the calling thread's map.
            ShutdownThread();
        }
        #endregion

        #region Application

        /// <summary>
        /// Safe support for getting the InstallFolder for WPF/internal tools.
        /// </summary>
        public static string InstallFolder
        {
            get
            {
                return _installPath;
            }
        }

        /// <summary>
        /// Safe support for getting the BinFolder for WPF/internal tools.
        /// </summary>
        public static string BinFolder
        {
            get
            {
                // Combined from the install path each time, so this tracks _installPath; before it
                // is set the result is just "bin".
                return Path.Combine(_installPath, "bin");
            }
        }
        /// <summary>
        /// Safe support for getting the SymbolFolder for WPF/internal tools.
        /// </summary>
        public static string SymbolFolder
        {
            get
            {                
                return Path.Combine(_installPath, "Styles");
            }
        }
        /// <summary>
        /// Safe support for getting the SymbolFile for WPF/internal tools.
        /// </summary>
        public static string SymbolFile
        {
            get
            {
                return Path.Combine(SymbolFolder, "ExplorerSymbols.xml");
            }
        }
        /// <summary>
        /// Safe support for getting the SymbolCacheFolder for WPF/internal tools.
        /// </summary>
        public static string SymbolCacheFolder
        {
            get
            {
                // Under the per-user temp folder, so the cache is per user and separate from the
                // install folder.
                return Path.Combine(TempE3Folder, "SymbolCache");
            }
        }
        /// <summary>
        /// Safe support for getting the TempE3Folder for WPF/internal tools.
        /// </summary>
        public static string TempE3Folder
        {
            get
            {
                return Path.Combine(Path.GetTempPath(), "E3");
            }
        }

        /// <summary>
        /// Safe support for getting the BasemapFolder for WPF/internal tools.
        /// </summary>
        public static string BasemapFolder
        {
            get
            {
                return Path.Combine(_installPath, "basemaps");
            }
        }
        /// <summary>
        /// Safe support for getting the Schema Folder for WPF/internal tools.
        /// </summary>
        public static string SchemaFolder
        {
            get
            {
                return Path.Combine(_installPath, "schemas");
            }
        }

        /// <summary>
        /// True if the application is running as a standalone application, not within ArcMap or Excel.
        /// </summary>
        public static bool IsStandaloneApp
        {
            get
            {
                // Always the opposite of IsRunningInE3, since both read the same flag.
                return !_isRunningInE3;
            }
        }

        /// <summary>
        /// True if the application is running within the ArcMap or Excel environment.
        /// </summary>
        public static bool IsRunningInE3
        {
            get
            {
                return _isRunningInE3;
            }
        }

        /// <summary>
        /// Gets/Sets the current coordinate system in use within the application.
        /// </summary>
        public static string CurrentCoordinateSystem
        {
            get
            {
                return _currentCoordinateSystem;
            }
            set
            {
                _currentCoordinateSystem = value;
            }
        }

        /// <summary>
        /// Gets/Sets a value if the application is beginning to open an nmf.
        /// </summary>
        public static bool IsLoadingNmf
        {
            get
            {
                return _isLoadingNmf;
            }
            set
            {
                _isLoadingNmf = value;
            }
        }

        /// <summary>
        /// Displays a dialog where the user can enter their username and password if they wish.
        /// </summary>
        /// <param name="message">The messags to display in the dialog.</param>
        /// <param name="username">The username if available.</param>
        /// <param name="password">The password if available.</param>
        /// <param name="save">A value of true if the username and password should be saved, or false otherwise.</param>
        /// <returns>A value of true if the user hit OK, or false otherwise.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [InternalUseOnly]
        public static Boolean DisplayUsernamePasswordDialog(String message, out String username, out String password, out Boolean save)
        {
            Boolean result;
            // If no dialog has been registered, this returns false with empty strings, not nulls,
            // unlike the base class Show, which returns nulls.
            if (_usernamePasswordDialog != null)
            {
                result = _usernamePasswordDialog.Show(message, out username, out password, out save);
            }
            else
            {
                username = String.Empty;
                password = String.Empty;
                save = false;
                result = false;
            }
            return result;
        }
        
        /// <summary>
        /// Sets the username and password dialog to be used by the application.
        /// </summary>
        /// <param name="usernamePasswordDialog">An instance of the prefered dialog.</param>
        public static UsernamePasswordDialogBase UsernamePasswordDialog
        {
            // Write-only; passing null brings back the no-dialog path in
            // DisplayUsernamePasswordDialog.
            set
            {
                _usernamePasswordDialog = value;
            }
        }
        
        private static FileVersionInfo FileVersionInfo
        {
            get
            {
                // Read from this assembly's file each time it is called; nothing is cached.
                FileVersionInfo fileVersionInfo = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
                return fileVersionInfo;
            }
        }

        /// <summary>
        /// Gets the numeric build number.
        /// </summary>
        /// <value>The numeric build number.</value>
        public static int BuildNumber
        {
            get
            {
                // The fourth field of the file version, for example 2500 for file version
                // 1.0.0.2500.
                return FileVersionInfo.FilePrivatePart;
            }
        }
        
        /// <summary>
        /// Gets the version number of the currently loaded version of ArcGIS Explorer.
        /// </summary>
        /// <value>The version number as a string.</value>
        public static string VersionNumber
        {
            get
            {
                return FileVersionInfo.FileVersion;
            }
        }

        /// <summary>
        /// Gets the product version key.
        /// </summary>
        /// <value>The product version key.</value>
        public static string ProductVersionKey
        {
            get
            {
                return _productVersionKey;
            }
        }

        /// <summary>
        /// Gets the settings key.
        /// </summary>
        /// <value>The settings key.</value>
        public static string SettingsKey
        {
            get
            {
                return _settingsKey;
            }
        }

        /// <summary>
        /// Gets the current user settings key.
        /// </summary>
        /// <value>The current user settings key.</value>
        public static string CurrentUserSettingsKey
        {
            get
            {
                return _currentUserSettingsKey;
            }
        }

        /// <summary>
        /// Get the product name.
        /// </summary>
        /// <value>The product name.</value>
        public static string ProductName
        {
            get
            {
                return _productName;
            }
        }

        /// <summary>
        /// Gets the product version.
        /// </summary>
        /// <value>The product version.</value>
        public static string ProductVersion
        {
            get
            {
                return _productVersion;
            }
        }

        /// <summary>
        /// Get the location of Product LocalAppData.
        /// </summary>
        /// <value>The Product LocalAppData.</value>
        public static string ProductLocalAppData
        {
            get
            {
                return _productLocalAppData;
            }
        }

        /// <summary>
        /// Determines whether the specified Expansion Pack is installed.
        /// </summary>
        /// <param name="expansionPack">The expansion pack to check.</param>
        /// <returns>
        /// 	<c>true</c> if the specified expansion pack is installed; otherwise, <c>false</c>.
        /// </returns>
        public static Boolean IsExpansionPackInstalled(ExpansionPacks expansionPack)
        {
            RegistryKey expansionPackRegKey = null;
            Boolean retVal = false;

            // HKEY_LOCAL_MACHINE hive lookup first to account for administrator installation.
            expansionPackRegKey = Registry.LocalMachine.OpenSubKey(ProductVersionKey + "\\" + "ExpansionPacks");
            // The HKEY_CURRENT_USER lookup is used only if the machine-wide key is missing. If the
            // machine key exists, the user hive is never checked, even when that pack is listed
            // only there.
            if (expansionPackRegKey == null)
            {
                expansionPackRegKey = Registry.CurrentUser.OpenSubKey(ProductVersionKey + "\\" + "ExpansionPacks");
            }

            // If neither hive has the key, or the enum value has no case below, the result is
            // false.
            if (expansionPackRegKey != null)
            {
                switch (expansionPack)
                {
                    case ExpansionPacks.FontsExpansionPack:
                        // Only the subkey's existence counts; its values are not read.
                        if (expansionPackRegKey.OpenSubKey("ArcGIS Explorer Fonts Expansion Pack") != null)
                        {
                            retVal = true;
                        }
                        break;
                    case ExpansionPacks.ProjectionEngineExpansionPack:
                        if (expansionPackRegKey.OpenSubKey("ArcGIS Explorer Projection Engine Expansion Pack") != null)
                        {
                            retVal = true;
                        }
                        break;
                    case ExpansionPacks.DataAccessExpansionPack:
                        if (expansionPackRegKey.OpenSubKey("ArcGIS Explorer Data Access Expansion Pack") != null)
                        {
                            retVal = true;
                        }
                        break;
                }
            }

            return retVal;
        }

        #endregion
        #region Threading

        /// <summary>
        /// Occurs when the current thread is being asked to perform cleanup. For internal use only.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [InternalUseOnly]
        public static event System.EventHandler ThreadCleanup;
        
        /// <summary>
        /// Raises the <see cref="ThreadCleanup"/> event.
        /// For internal use only.
        /// </summary>
        private static void raise_ThreadCleanup(object sender, EventArgs e)
        {
            // Copied to a local so a handler that unsubscribes between the null check and the call
            // cannot cause a null reference.
            EventHandler temp = ThreadCleanup;
            if (temp != null)
            {
                temp(sender, e);
            }
        }
        #endregion

        internal static double InitializationTime = 0;

        /// <summary>
        /// Gets a string from the resources.
        /// </summary>
        /// <param name="key">The name of the resource.</param>
        /// <returns>The resource string.</returns>
        public static string GetResourceString(string key)
        {
            // _resourceManager is assigned during initialization; calling this before Init
            // dereferences null. A missing key returns null.
            return _resourceManager.GetString(key);
        }

        /// <summary>
        /// Gets the text of a text file held in the resources.
        /// </summary>
        /// <param name="key">The name of the resource.</param>
        /// <returns>The text of the resource.</returns>
        public static string GetTextFileResource(string key)
        {
            // The cast throws InvalidCastException if the resource is not a string, and returns
            // null if the key is missing.
            return (string)_resourceManager.GetObject(key);
        }

        internal static double GetTimeSinceInitialization()
        {
            // Depends on _stopwatch having been created during initialization.
            return _stopwatch.Elapsed.TotalSeconds;
        }

        /// <summary>
        /// Get a string suitable for debugging output.
        /// </summary>
        internal static string GetStackTrace(int skip)
        {
            StringBuilder sb = null;
            int i;
            MethodBase methodBase;

            StackTrace stackFrames = null;
            sb = null;
            methodBase = null;


            // The extra 1 leaves out this method's own frame, so skip counts frames above the
            // caller.
            stackFrames = new StackTrace(skip + 1);
            sb = new StringBuilder();

            // Starts at 1, so the first frame after skipping is also left out; for skip 0 the
            // output begins at the caller's caller.
            for (i = 1; i < stackFrames.FrameCount; i++)
            {
                methodBase = stackFrames.GetFrame(i).GetMethod();
                // Some methods, such as global or dynamic ones, have no declaring type, so only
                // the method name is appended.
                if (methodBase.DeclaringType != null)
                {
                    sb.Append(methodBase.DeclaringType.Name);
                    sb.Append(".");
                }
                sb.Append(methodBase.Name);
                // The separator goes between frames only, giving, for example, "A.Run < B.Main".
                if (i != stackFrames.FrameCount - 1)
                {
                    sb.Append(" < ");
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Proxy related properties and methods.
        /// </summary>
        /// <param name="proxy">The new proxy to update.</param>
        /// <param name="isHttps">Flag to indicate whether it is a http or https proxy server.</param>
        /// <param name="prompt">Flag to indicate whether to prompt for a username and password for proxy usage.</param>
        /// <returns>The updated WebProxy object, can be null if no proxy server exists.</returns>
        public static WebProxy ConfigureProxy(WebProxy proxy, Boolean isHttps, Boolean prompt)
        {
            // Unlike the other overloads, this one changes the proxy passed in and returns that
            // same instance rather than building a new one.
            String proxyServer = null;
            proxyServer = "";
            if (isHttps)
            {
                proxyServer = ProxySecureServer;
            }
            else
            {
                proxyServer = ProxyServer;
            }

            WebProxy retProxy;
            // With no server configured for this scheme, the proxy argument is left untouched and
            // null is returned.
            if (String.IsNullOrEmpty(proxyServer))
            {
                retProxy = null;
            }
            else
            {
                // Stored credentials take precedence; the prompt is shown only when the username
                // or password is empty.
                if (!String.IsNullOrEmpty(ProxyUsername) && !String.IsNullOrEmpty(ProxyPassword))
                {
                    proxy.Credentials = new NetworkCredential(ProxyUsername, ProxyPassword);
                }
                else if (prompt)
                {
                    // If the user cancels, or the dialog leaves either value empty, credentials
                    // stay as they were, and the proxy is still returned.
                    if (DisplayProxyDialog() && !String.IsNullOrEmpty(ProxyUsername) && !String.IsNullOrEmpty(ProxyPassword))
                    {
                        proxy.Credentials = new NetworkCredential(ProxyUsername, ProxyPassword);
                    }
                }
                else
                {
                    // With no stored credentials and no prompt, the current Windows logon
                    // credentials are used.
                    proxy.Credentials = CredentialCache.DefaultCredentials;
                }

                retProxy = proxy;
            }
            return retProxy;
        }

        /// <summary>
        /// Proxy related properties and methods.
        /// </summary>
        /// <param name="proxy">The new proxy to update.</param>
        /// <returns>The updated WebProxy object, can be null if no proxy server exists.</returns>
        public static WebProxy ConfigureProxy(WebProxy proxy)
        {
            return ConfigureProxy(proxy, false, false);
        }

        /// <summary>
        /// Proxy related properties and methods.
        /// </summary>
        /// <param name="client">The WebClient to add the proxy information to.</param>
        /// <param name="address">The address will determine if the use of http or https proxy settings will be used.</param>
        /// <param name="prompt">Flag to indicate whether to prompt for a username and password for proxy usage.</param>
        /// <returns>The updated WebProxy object, can be null if no proxy server exists.</returns>
        public static WebProxy ConfigureProxy(WebClient client, String address, Boolean prompt)
        {
            String proxyServer = null;
            proxyServer = "";
            // The comparison is case-sensitive and culture-sensitive, so an address starting with
            // "HTTPS" uses the plain http proxy setting.
            if (address.StartsWith("https"))
            {
                proxyServer = ProxySecureServer;
            }
            else
            {
                proxyServer = ProxyServer;
            }

            WebProxy retProxy;
            if (String.IsNullOrEmpty(proxyServer))
            {
                retProxy = null;
            }
            else
            {
                // Replaces any proxy already on the client with one built from the configured
                // server string.
                client.Proxy = new WebProxy(proxyServer);
                if (!String.IsNullOrEmpty(ProxyUsername) && !String.IsNullOrEmpty(ProxyPassword))
                {
                    client.Proxy.Credentials = new NetworkCredential(ProxyUsername, ProxyPassword);
                }
                else if (prompt)
                {
                    if (DisplayProxyDialog() && !String.IsNullOrEmpty(ProxyUsername) && !String.IsNullOrEmpty(ProxyPassword))
                    {
                        client.Proxy.Credentials = new NetworkCredential(ProxyUsername, ProxyPassword);
                    }
                }
                else
                {
                    client.Proxy.Credentials = CredentialCache.DefaultCredentials;
                }
                // Safe to cast because client.Proxy was just set to a WebProxy.
                retProxy = (WebProxy)client.Proxy;
            }
            return retProxy;
        }

        /// <summary>
        /// Proxy related properties and methods.
        /// </summary>
        /// <param name="client">The WebClient to add the proxy information to.</param>
        /// <param name="address">The address will determine if the use of http or https proxy settings will be used.</param>
        /// <returns>The updated WebProxy object, can be null if no proxy server exists.</returns>
        public static WebProxy ConfigureProxy(WebClient client, String address)
        {
            return ConfigureProxy(client, address, false);
        }

        /// <summary>
        /// Proxy related properties and methods.
        /// </summary>
        /// <param name="request">The WebRequest to add the proxy information to.</param>
        /// <param name="prompt">Flag to indicate whether to prompt for a username and password for proxy usage.</param>
        /// <returns>The updated WebProxy object, can be null if no proxy server exists.</returns>
        public static WebProxy ConfigureProxy(WebRequest request, Boolean prompt)
        {
            String proxyServer = null;
            proxyServer = "";
            // Uri.ToString gives a lowercase scheme, so the check catches https requests however
            // the address was typed.
            if (request.RequestUri.ToString().StartsWith("https"))
            {
                proxyServer = ProxySecureServer;
            }
            else
            {
                proxyServer = ProxyServer;
            }

            WebProxy retProxy;
            if (String.IsNullOrEmpty(proxyServer))
            {
                retProxy = null;
            }
            else
            {
                // Overwrites any proxy already set on the request, including the system default.
                request.Proxy = new WebProxy(proxyServer);
                if (!String.IsNullOrEmpty(ProxyUsername) && !String.IsNullOrEmpty(ProxyPassword))
                {
                    request.Proxy.Credentials = new NetworkCredential(ProxyUsername, ProxyPassword);
                }
                else if (prompt)
                {
                    if (DisplayProxyDialog() && !String.IsNullOrEmpty(ProxyUsername) && !String.IsNullOrEmpty(ProxyPassword))
                    {
                        request.Proxy.Credentials = new NetworkCredential(ProxyUsername, ProxyPassword);
                    }
                }
                else
                {
                    request.Proxy.Credentials = CredentialCache.DefaultCredentials;
                }
                retProxy = (WebProxy)request.Proxy;
            }
            return retProxy;
        }

        /// <summary>
        /// Proxy related properties and methods.
        /// </summary>
        /// <param name="request">The WebRequest to add the proxy information to.</param>
        /// <returns>The updated WebProxy object, can be null if no proxy server exists.</returns>
        public static WebProxy ConfigureProxy(WebRequest request)
        {
            return ConfigureProxy(request, false);
        }
    }

    /// <summary>
    /// Internal helper functions supporting managed wrappers. Not for public use.
    /// </summary>
    internal static partial class ComHelpers
    {
        public static void CheckSTAThread()
        {
            // Wrappers require a single-threaded apartment; threads start as MTA unless set to STA
            // before they start.
            if (Thread.CurrentThread.GetApartmentState() != ApartmentState.STA)
            {
                throw new ThreadingException("Invalid thread type, the calling thread is not set to be an STA thread.");
            }
        }

        public static void ThrowThreadingExceptionForIllegalObjectAccess()
        {
            throw new ThreadingException("Invalid thread to call object on, this object must only be called on the thread it was created on.");
        }
    }

    internal static class WrapperCoreStatic
    {
        /// <summary>
        /// Per-thread counter starting at 0 on each thread, so numbers are unique only within one
        /// thread.
        /// </summary>
        [ThreadStatic]
        public static int NextUID;
    }

    /********************************************

    COM Interop stuff - placed here for ease-of-use

    ********************************************/

    partial class WrapperFactory
    {
        public unsafe static ESRI.ArcGISExplorer.Data.GPRecordSetLayer Create(esriGeoprocessing.IGPFeatureRecordSetLayer* pointer)
        {
            // The cast is to the parameter's own type and changes nothing.
            return new ESRI.ArcGISExplorer.Data.GPRecordSetLayer((esriGeoprocessing.IGPFeatureRecordSetLayer*)pointer);
        }


        public unsafe static ESRI.ArcGISExplorer.Data.GPRasterDataLayer Create(esriGeoprocessing.IGPRasterDataLayer* pointer)
        {
            return new ESRI.ArcGISExplorer.Data.GPRasterDataLayer((esriGeoprocessing.IGPRasterDataLayer*)pointer);
        }

    }

    // end of interop stuff
}
