using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Net;
using ESRI.ArcGIS.Client.Local.Internal;
using ESRI.ArcGIS.Client.Local.Properties;
using System.Runtime.Serialization;
using System.Diagnostics.CodeAnalysis;


namespace ESRI.ArcGIS.Client.Local
{
    /// <summary>
    /// A singleton class that manages the life cycle of the ArcGIS Runtime
    /// </summary>
    /// <remarks>
    /// Use the LocalServer class to initialize, shutdown and monitor the status of the ArcGIS Runtime started up within the client application.  In order to start and shutdown the underlying Runtime process with the lifetime of the application, call the <see cref="LocalServer.Initialize()" /> and <see cref="LocalServer.Shutdown()" /> methods respectively, as shown below.
    /// </remarks>
    /// <example>
    /// <code>
    /// [C#]
    /// // Initialize the ArcGIS Runtime
    /// LocalServer.Initialize();
    /// // Shutdown the ArcGIS Runtime
    /// LocalServer.Shutdown();
    /// </code>
    /// </example>
    public static class LocalServer
    {
        /// <summary>
        /// The server executable is looked for under this name in "bin64", then "bin", then the
        /// install folder itself.
        /// </summary>
        internal const string LocalServerExe = "RuntimeLocalServer.exe";

        private static string _url;
        private static Exception _initError;

        private static LocalServerStatus _status;
        private static ObservableCollection<LocalService> _services;
        private static ReadOnlyObservableCollection<LocalService> _servicesCollection;
        private static string _logPath;
        private static bool _startupLicenseFailure = false;
        private static string _startupFailureReason;
        private static string _serverVersion;
        /// <summary>
        /// Set when a startup message ends initialization, when the server's output stream closes
        /// in blocking mode, or when shutdown completes; blocking Initialize and Shutdown wait on
        /// it.
        /// </summary>
        private static ManualResetEvent _blockingFinishedEvent;
        /// <summary>
        /// Initialize and Shutdown switch this to Blocking only for their own duration and restore
        /// Async in a finally block, so every other caller sees Async.
        /// </summary>
        private static MethodMode _mode = MethodMode.Async;
        /// <summary>
        /// Captured when starting or shutting down so that output-thread callbacks can be posted
        /// back to the caller's context; when null, PostAction runs the callback inline on the
        /// output thread.
        /// </summary>
        private static SynchronizationContext _syncContext;
        private static string _license = null;
        /// <summary>
        /// Only output from this process is acted on; messages from any earlier process are ignored
        /// because their sender is compared against this field.
        /// </summary>
        private static Process _serverProcess;

        static LocalServer()
        {
            _services = new ObservableCollection<LocalService>();
            _servicesCollection = new ReadOnlyObservableCollection<LocalService>(_services);
            _blockingFinishedEvent = new ManualResetEvent(false);
            Status = LocalServerStatus.NotInitialized;
            Log = Loggers.GetLogger("ArcGISRuntime");
        }

        #region logging

        internal static Logger Log { get; private set; }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the base URL of the ArcGIS Runtime services folder.
        /// </summary>
        /// <value>A string value of the base URL of the local server.</value>
        private static string BaseUrl { get; set; }
        internal static string RootUrl { get; private set; }

        internal static void SetLicense(string license)
        {
            // The license goes to the server as one Base64 line on standard input, so a license
            // with line breaks still fits on a single line.
            _license = Convert.ToBase64String(Encoding.UTF8.GetBytes(license));
        }

        /// <summary>
        /// Gets or sets the folder containing the ArcGIS Runtime binaries.
        /// </summary>
        /// <value>A string value of the folder on disk that contains the ArcGIS Runtime binaries.</value>
        internal static string InstallDirectory { get; set; }

        #endregion
        #region Events

        /// <summary>
        /// Occurs when the value of a property changes.
        /// </summary>
        public static event EventHandler<PropertyChangedEventArgs> PropertyChanged;

        #endregion

        #region LocalService Management

        /// <summary>
        /// Gets the list of LocalService instances that have been started against this LocalServer.
        /// </summary>
        /// <remarks>
        /// <para>Use this property to monitor the status of ArcGIS Runtime services that have been started using this LocalServer singleton.</para>
        /// <para>Typically, in order to monitor the status of a specific local service, you would handle the StatusChanged event of that service.</para>
        /// </remarks>
        /// <value>The collection of LocalService instances that have been started.</value>
        public static ReadOnlyObservableCollection<LocalService> Services
        {
            get
            {
                return _servicesCollection;
            }
        }

        #endregion
        /// <summary>
        /// Gets the base URL of the collection of ArcGIS Runtime services .
        /// </summary>
        /// <value>A string value of the URL of the Runtime services folder.</value>
        public static string Url
        {
            get { return _url; }
            internal set
            {
                _url = value;
                OnPropertyChanged("Url");
            }
        }

        /// <summary>
        /// Adds the specified service to the list of services
        /// </summary>
        /// <param name="localService">LocalService instance to add</param>
        internal static void AddService(LocalService localService)
        {
            // Adding the same instance twice is an error rather than a no-op.
            if (_services.Contains(localService))
                throw new LocalServerException(Resources.Server_ServiceAlreadyRunning);

            // Explicit names are compared case-insensitively, so "Map" and "map" clash.
            if (!localService.Name.IsNullOrWhiteSpace())
            {
                if (Services.Any(ls => (string.Compare(ls.Name, localService.Name, true) == 0)))
                    throw new LocalServerException(string.Format(Resources.Server_ServiceWithName0AlreadyRunning, localService.Name));
            }
            else
            {
                // Unnamed services get the auto name, then a numeric suffix starting at 2, until
                // it is free, e.g. "MapService", "MapService2", "MapService3". This check is
                // case-sensitive, unlike the explicit-name check above.
                var autoName = localService.AutoName;
                var name = autoName;
                var i = 2;
                while (Services.Any(ls => ls.Name == name))
                {
                    name = autoName + (i++);
                }
                localService.Name = name;
            }

            _services.Add(localService);
        }

        /// <summary>
        /// Removes the specified service from the list of services
        /// </summary>
        /// <param name="localService">LocalService instance to remove</param>
        /// <returns>Whether or not the LocalService was found and removed</returns>
        internal static bool RemoveService(LocalService localService)
        {
            return _services.Remove(localService);
        }

        #region Status Management

        /// <summary>
        /// Gets the status of the local server.
        /// </summary>
        /// <value>The status of the LocalServer.</value>
        public static LocalServerStatus Status
        {
            get { return _status; }
            private set
            {
                // Setting the same status raises nothing; IsRunning is raised only when crossing
                // into or out of Running.
                if (_status == value) return;
                var oldIsRunning = IsRunning;
                _status = value;
                OnPropertyChanged("Status");
                if (oldIsRunning != IsRunning)
                    OnPropertyChanged("IsRunning");
            }
        }

        #endregion

        #region PropertyChanged

        private static void OnPropertyChanged(string propertyName)
        {
            // Sender is null because the class is static.
            if (PropertyChanged != null)
                PropertyChanged(null, new PropertyChangedEventArgs(propertyName));
        }

  #endregion

  #region Initialization

        static EventHandler<AsyncCompletedEventArgs> _initializeCompletedHandler;

        /// <summary>
        /// Occurs when the local server initialization completed.
        /// </summary>
        public static event EventHandler<AsyncCompletedEventArgs> InitializeCompleted
        {
            add
            {
                _initializeCompletedHandler += value;
            }
            remove
            {
                _initializeCompletedHandler -= value;
            }
        }

        static EventHandler<AsyncCompletedEventArgs> _shutdownCompletedHandler;

        /// <summary>
        /// Occurs when the LocalServer shutdown operation completes
        /// </summary>
        public static event EventHandler<AsyncCompletedEventArgs> ShutdownCompleted
        {
            add
            {
                _shutdownCompletedHandler += value;
            }
            remove
            {
                _shutdownCompletedHandler -= value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether or not the ArcGIS Runtime is active.
        /// </summary>
        /// <value>
        /// A value indicating whether or not this ArcGIS Server instance is initialized and running
        /// </value>
        public static bool IsRunning
        {
            get
            {
                return Status == LocalServerStatus.Running;
            }
        }

        /// <summary>
        /// Gets an exception detailing the error encountered starting up this instance of the LocalServer.
        /// This will be null if the local executable was run successfully on initialization.
        /// </summary>
        public static Exception InitializationError
        {
            get
            {
                return _initError;
            }
            internal set
            {
                if (_initError == value) return;
                _initError = value; 
                OnPropertyChanged("InitializationError");
            }
        }

        private static void InitializeInternal()
        {
            // Re-entry while initializing or running returns silently, so several InitializeAsync
            // calls share one startup.
            if (Status == LocalServerStatus.Initializing)
                return;

            if (Status == LocalServerStatus.ShuttingDown)
                throw new LocalServerException(Resources.Server_CannotInitializeItsShuttingDown);

            if (Status == LocalServerStatus.Running)
                return;

            // Start Local server
            var localServerExePath_ = "";
            Process serverProcess_ = null;

            try
            {
                string installDir;
                if (!string.IsNullOrEmpty(InstallDirectory))
                {
                    installDir = InstallDirectory;
                }
                else
                {
                    // Working directory was not specified.  Use the location of the Runtime assemblies folder (default)
                    var module = Process.GetCurrentProcess().MainModule;
                    installDir = Path.GetDirectoryName(module.FileName);
                    installDir = Directory.GetParent(installDir).FullName;
                }

                // Use the os specific binaries folder when it holds the server executable
                var osSpecificBinFolder = "";
                // On a 64-bit OS, "bin64" wins only if it really holds the executable; otherwise
                // "bin" is tried, and if neither does, the install root itself is used.
                if (EnviromentExtensions.Is64BitOperatingSystem)
                {
                    var bin64Path = Path.Combine(installDir, "bin64");
                    var serverPath = Path.Combine(bin64Path, LocalServerExe);
                    if (Directory.Exists(bin64Path) && File.Exists(serverPath))
                    {
                        osSpecificBinFolder = bin64Path;
                    }
                }
                if (string.IsNullOrEmpty(osSpecificBinFolder))
                {
                    var binPath = Path.Combine(installDir, "bin");
                    var serverPath = Path.Combine(binPath, LocalServerExe);
                    if (Directory.Exists(binPath) && File.Exists(serverPath))
                    {
                        osSpecificBinFolder = binPath;
                    }
                }
                if (!string.IsNullOrEmpty(osSpecificBinFolder))
                {
                    installDir = osSpecificBinFolder;
                }

                localServerExePath_ = Path.Combine(installDir, LocalServerExe);
                string arguments = "";
                // A config directory is passed as dataDir; it is also where crash dump pointer
                // files are looked up.
                if (ConfigDir != null)
                    arguments += " dataDir=\"" + ConfigDir + "\"";
                // The server is given this process's id as appPid.
                arguments += " appPid=" + Process.GetCurrentProcess().Id;

                serverProcess_ = new Process
                {
                    StartInfo = new ProcessStartInfo
                    {
                        FileName = localServerExePath_,
                        Arguments = arguments,
                        CreateNoWindow = true,
                        RedirectStandardOutput = true,
                        RedirectStandardError = true,
                        RedirectStandardInput = true,
                        UseShellExecute = false,
                        WorkingDirectory = installDir
                    }
                };


                serverProcess_.EnableRaisingEvents = true;
                serverProcess_.ErrorDataReceived += (s, e) =>
                {
                    if (e.Data != null)
                    {
                        Log.Error("ArcGIS Runtime Error: " + e.Data);
                    }
                };
                serverProcess_.OutputDataReceived += HandleMessageFromServer;

                Log.Info("ArcGIS Runtime starting " + LocalServerExePath);
                // These are reset before Start so that output from the new process cannot be mixed
                // with state from an earlier attempt.
                _startupLicenseFailure = false;
                _startupFailureReason = null;
                _serverVersion = null;
                _blockingFinishedEvent.Reset();
                serverProcess_.Start();
            }
            catch (Exception e)
            {
                // In blocking mode a launch failure is rethrown to the Initialize caller; in async
                // mode it is reported through InitializeCompleted with InitializeError status.
                if (_mode == MethodMode.Blocking)
                    throw e;

                InitializeDone(e);
                return;
            }

            LocalServerExePath = localServerExePath_;
            _serverProcess = serverProcess_;
            // The status becomes Initializing only after Start succeeds, so a failed launch never
            // leaves the server stuck in Initializing.
            Status = LocalServerStatus.Initializing;
            InitializationError = null;
            _syncContext = SynchronizationContext.Current;

            var license_ = _license;

            var licenseExtensions = new List<string>();

            // The server reads the license line and then an extension count followed by that many
            // lines from standard input; the order must not change. With no license set, the first
            // line written is null.
            _serverProcess.StandardInput.WriteLine(license_);
            _serverProcess.StandardInput.WriteLine(licenseExtensions.Count);

            foreach (var e in licenseExtensions)
            {
                _serverProcess.StandardInput.WriteLine(e);
            }

            // Reading begins only after stdin is written and the status is Initializing, so
            // startup messages are never handled in an earlier state.
            _serverProcess.BeginErrorReadLine();
            _serverProcess.BeginOutputReadLine();

            if (_mode == MethodMode.Blocking)
            {
                // The wait ends on a finishing startup message or on end of output; InitializeDone
                // then turns any recorded failure into InitializeError.
                _blockingFinishedEvent.WaitOne();
                InitializeDone(null);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string LocalServerExePath { get; set; }

        /// <summary>
        /// Asynchronously starts the ArcGIS Runtime process.
        /// </summary>
        /// <exception cref="ESRI.ArcGIS.Client.Local.LocalServerException">When a process error was encountered starting up the ArcGIS Server executable.</exception>
        public static void InitializeAsync()
        {
            InitializeInternal();
        }

        /// <summary>
        /// Asynchronously initializes the LocalServer singleton instance (and underlying ArcGIS Server local server).
        /// </summary>
        /// <param name="callback">The callback delegate method to run once the initialization process has been completed.</param>
        /// <seealso cref="ESRI.ArcGIS.Client.Local.LocalServer.InitializeAsync()"/>
        /// <example>
        /// <code>
        /// // Start up the ArcGIS Runtime processes
        /// LocalServer.InitializeAsync(Callback);
        /// </code>
        /// </example>
        public static void InitializeAsync(Action callback)
        {
            // Callers in error, not-initialized or initializing state are queued for
            // InitializeCompleted; a running server calls back at once, and a server that is
            // shutting down throws.
            if (Status == LocalServerStatus.InitializeError
                || Status == LocalServerStatus.NotInitialized
                || Status == LocalServerStatus.Initializing)
            {
                EventHandler<AsyncCompletedEventArgs> initializeCompletedHandler = null;
                initializeCompletedHandler =
                    delegate
                        {
                            // The wrapper removes itself, so each callback runs at most once.
                            _initializeCompletedHandler -= initializeCompletedHandler;
                            if (callback != null)
                                callback();
                        };
                _initializeCompletedHandler += initializeCompletedHandler;
                try
                {
                    InitializeAsync();
                }
                catch
                {
                    // If startup throws synchronously, the wrapper is removed so a later
                    // completion will not run this callback.
                    _initializeCompletedHandler -= initializeCompletedHandler;
                    throw;
                }
            }
            else if (Status == LocalServerStatus.Running)
            {
                if (callback != null)
                    callback();
            }
            else if (Status == LocalServerStatus.ShuttingDown)
            {
                throw new LocalServerException(Resources.Server_CannotInitializeItsShuttingDown);
            }
        }

        /// <summary>
        /// Synchronously initializes the LocalServer singleton instance (and underlying ArcGIS Server local server).
        /// </summary>
        /// <remarks>
        /// This method is typically called on application startup to run the ArcGIS Server instance in the background.
        /// </remarks>
        /// <exception cref="ESRI.ArcGIS.Client.Local.LocalServerException">When a process error was encountered starting up the ArcGIS Server executable.</exception>
        /// <exception cref="ESRI.ArcGIS.Client.Local.LocalServerException">When the LocalServerStatus is InitializeError.  Use <see cref="LocalServer.InitializationError"/> to get the error details.</exception>
        public static void Initialize()
        {
            try
            {
                _mode = MethodMode.Blocking;
                InitializeInternal();
            }
            finally
            {
                _mode = MethodMode.Async;
            }
        }

        private static void HandleServiceExited(string serviceName, int serviceProcessId, string error)
        {
            var service = _services.FirstOrDefault(s => s.Name == serviceName);
            if (service == null)
                return;

            // A service still starting when its process exits is left alone; its own startup path
            // handles the failure.
            if (service.Status == LocalServiceStatus.Starting)
            {
                // It failed during startup, everything will be handled there.
                return;
            }

            // When the server left a dump pointer file for the service's process, the dump path is
            // added to the stop error.
            var dumpPath = GetDumpFilePath(serviceProcessId);
            if (dumpPath != null)
            {
                service.CompleteStopService(new LocalServerException(string.Format(Resources.Server_ServiceStopped0, error) + string.Format(Resources.Server_CrashDump0, dumpPath)));
            }
            else
            {
                service.CompleteStopService(new LocalServerException(string.Format(Resources.Server_ServiceStopped0, error)));
            }
        }

        private static void PostAction(Action a)
        {
            if (a == null)
                return;

            if (_syncContext != null)
                _syncContext.Post(o => a(), null);
            else
                a();
        }

        #endregion

        #region Shutdown

        /// <summary>
        /// Asynchronously shutdowns the ArcGIS Server LocalServer instance and underlying native process
        /// </summary>
        /// <remarks>
        /// Call ShutdownAsync within the unload event of your application to shutdown an LocalServer singleton</remarks>
        /// <exception cref="LocalServerException">When the Local Server is initializing.</exception>
        public static void ShutdownAsync()
        {
            // ShutdownAsync is a no-op when nothing is running or shutdown has already begun, but
            // throws while initializing.
            if (Status == LocalServerStatus.NotInitialized
                || Status == LocalServerStatus.InitializeError
                || Status == LocalServerStatus.ShuttingDown)
                return;

            if (Status == LocalServerStatus.Initializing)
                throw new LocalServerException(Resources.Server_InitializingCantShutdown);

            SendShutdown();
        }

        /// <summary>
        /// Disconnects all the local server initialize and shutdown callbacks
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void DisconnectAllCallbacks()
        {
            if (_shutdownCompletedHandler != null)
            {
                var invocations = _shutdownCompletedHandler.GetInvocationList();
                foreach (Delegate invocation in invocations)
                {
                    // Removing each delegate from the invocation list clears every subscriber,
                    // including pending callback wrappers.
                    _shutdownCompletedHandler -= (EventHandler<AsyncCompletedEventArgs>)invocation;
                }
            }

            if (_initializeCompletedHandler != null)
            {
                var invocations = _initializeCompletedHandler.GetInvocationList();
                foreach (Delegate invocation in invocations)
                {
                    _initializeCompletedHandler -= (EventHandler<AsyncCompletedEventArgs>)invocation;
                }
            }
        }
        /// <summary>
        /// Shutdown the Local Server asynchronously and run the shutdown callback when the shutdown has completed.
        /// </summary>
        /// <param name="callback">The Callback method to fire when the shutdown is complete.</param>
        public static void ShutdownAsync(Action callback)
        {
            // Callbacks are queued only when a shutdown will actually complete; in not-initialized
            // or error state they run at once.
            if (Status == LocalServerStatus.Running
                || Status == LocalServerStatus.ShuttingDown)
            {
                EventHandler<AsyncCompletedEventArgs> shutdownCompletedHandler = null;
                shutdownCompletedHandler =
                    delegate
                        {
                            _shutdownCompletedHandler -= shutdownCompletedHandler;
                            if (callback != null)
                                callback();
                        };
                _shutdownCompletedHandler += shutdownCompletedHandler;
                try
                {
                    ShutdownAsync();
                }
                catch
                {
                    _shutdownCompletedHandler -= shutdownCompletedHandler;
                    throw;
                }
            }
            else if (Status == LocalServerStatus.NotInitialized
                || Status == LocalServerStatus.InitializeError)
            {
                if (callback != null)
                    callback();
            }
            else if (Status == LocalServerStatus.Initializing)
            {
                throw new LocalServerException(Resources.Server_InitializingCantShutdown);
            }
        }

        /// <summary>
        /// Synchronously shutdown the ArcGIS Server instance and underlying native process
        /// </summary>
        /// <remarks>
        /// Call Shutdown within the unload event of your application to shutdown an Local Server singleton.
        /// </remarks>
        /// <exception cref="LocalServerException">When the LocalServerStatus is already shutting down.</exception>
        /// <exception cref="LocalServerException">When the Local Server is initializing.</exception>
        public static void Shutdown()
        {
            if (Status == LocalServerStatus.NotInitialized
                || Status == LocalServerStatus.InitializeError)
                return;

            if (Status == LocalServerStatus.ShuttingDown)
                throw new LocalServerException(Resources.Server_AlreadyShuttingDown);

            if (Status == LocalServerStatus.Initializing)
                throw new LocalServerException(Resources.Server_InitializingCantShutdown);

            try
            {
                _mode = MethodMode.Blocking;
                // Reset before sending shutdown, so a Set left over from startup cannot release
                // the wait early.
                _blockingFinishedEvent.Reset();

                SendShutdown();

                // Released when the server's stdout closes; HandleServerProcessExited sets this
                // event in blocking mode instead of posting the exit.
                _blockingFinishedEvent.WaitOne();

                HandleServerExited(_serverProcess);
            }
            finally
            {
                _mode = MethodMode.Async;
            }
        }

        private static void SendShutdown()
        {
            // Services are aborted and the status changed before the request is sent, so nothing
            // new starts during shutdown.
            _syncContext = SynchronizationContext.Current;
            AbortServices();
            Status = LocalServerStatus.ShuttingDown;

            // Shutdown is requested over HTTP through the admin URL rather than by killing the
            // process; completion is detected when stdout closes.
            var shutdownUrl = AdminUrl + "shutdown";
            var wc = new WebClient();
            wc.UploadStringAsync(new Uri(shutdownUrl), "");
        }
        private static void AbortServices()
        {
            // Iterates over a copy because Abort may remove the service from the collection.
            var servicesCopy = new List<LocalService>(_services);
            foreach (var service in servicesCopy)
            {
                service.Abort();
            }
            _services.Clear();
        }

        private static void HandleMessageFromServer(object sender, DataReceivedEventArgs e)
        {
            var senderProcess = (Process)sender;
            // Output from a replaced process unsubscribes itself and is dropped.
            if (senderProcess != _serverProcess)
            {
                ((Process)sender).OutputDataReceived -= HandleMessageFromServer;
                return;
            }
            var message = e.Data;

            // A null line means the process's stdout has closed, which is treated as process exit.
            if (message == null)
            {
                HandleServerProcessExited(senderProcess);
                return;
            }

            if (message.StartsWith("Message : "))
            {
                message = message.Substring("Message : ".Length);
                Log.Trace("Startup message received from server " + senderProcess.Id + " stdout: " + message);
                // In blocking mode the caller's thread is waiting on the event, so posting to its
                // context would deadlock; the message is handled inline instead.
                if (_mode == MethodMode.Blocking)
                {
                    HandleStartupMessage(senderProcess, message);
                }
                else
                {
                    PostAction(() => HandleStartupMessage(senderProcess, message));
                }
            }
            else if (message.StartsWith("!message:"))
            {
                message = message.Substring("!message:".Length);
                Log.Trace("JSON message received from server stdout: " + message);
                PostAction(() => HandleJsonMessage(senderProcess, message));
            }
        }

        private static void HandleServerProcessExited(Process senderProcess)
        {
            if (_mode == MethodMode.Blocking)
            {
                if (_status == LocalServerStatus.Initializing && _startupFailureReason == null)
                {
                    _startupFailureReason = "Server executable failed to start.";
                }
                _blockingFinishedEvent.Set();
            }
            else
            {
                PostAction(() => HandleServerExited(senderProcess));
            }
        }

        private static void HandleJsonMessage(Process senderProcess, string msg)
        {
            if (senderProcess != _serverProcess)
                return;

            // JSON messages have the form "code:payload", split at the first colon only so the
            // payload may contain colons. A message with no colon has no second part to index.
            var parts = msg.Split(new[] { ':' }, 2);
            var code = parts[0];
            var data = parts[1];
            if (code == "socexit")
            {
                var exitInfo = Json.TryDeserialize<ServiceExitMessage>(data);
                HandleServiceExited(exitInfo.name, exitInfo.processId, exitInfo.error);
            }
        }

        private static void HandleStartupMessage(Process senderProcess, string message)
        {
            if (senderProcess != _serverProcess)
                return;

            Log.Trace("Handling startup message from server " + senderProcess.Id + " " + message);

            bool finished = false;

            if (message.StartsWith("Log file path : "))
            {
                LogPath = message.Substring("Log file path : ".Length);
            }
            // Only the first listening message while initializing sets the URL and ends startup.
            if (message.StartsWith("Server listening on : "))
            {
                if (Status == LocalServerStatus.Initializing)
                {
                    BaseUrl = message.Substring("Server listening on : ".Length);
                    finished = true;
                }
            }
            else if (message.StartsWith("Running using developer license"))
            {
            }
            else if (message.StartsWith("Startup failed: "))
            {
                _startupFailureReason = message.Substring("Startup failed: ".Length);
                finished = true;
                // License failures are flagged separately from other startup failures.
                if (_startupFailureReason.StartsWith("Invalid license provided") ||
                    _startupFailureReason.StartsWith("License has expired"))
                {
                    _startupLicenseFailure = true;
                }
                else if (_startupFailureReason.StartsWith("No license provided"))
                {
                    _startupLicenseFailure = true;
                }
            }
            else if (message.StartsWith("Server version : "))
            {
                _serverVersion = message.Substring("Server version : ".Length);
            }

            if (finished)
            {
                if (_mode == MethodMode.Blocking)
                {
                    _blockingFinishedEvent.Set();
                }
                else
                {
                    InitializeDone(null);
                }
            }
        }

        private static string GetDumpFilePath(int processId)
        {
            if (string.IsNullOrEmpty(ConfigDir))
                return null;

            var stackFile = Path.Combine(ConfigDir, processId + ".dumpfilepath");

            if (File.Exists(stackFile))
            {
                var path = File.ReadAllText(stackFile);
                if (File.Exists(path))
                {
                    return path;
                }
            }

            return null;
        }

        /// <summary>
        /// Handles both an expected shutdown and a crash: services are aborted, a crash dump is
        /// looked for, and state is cleared back to NotInitialized.
        /// </summary>
        private static void HandleServerExited(Process senderProcess)
        {
            if (senderProcess != _serverProcess)
                return;

            Log.Trace("Handling server exited " + senderProcess.Id);

            // An exit before any startup message is reported as an initialization failure, not as
            // a shutdown.
            if (Status == LocalServerStatus.Initializing && _startupFailureReason == null)
            {
                _startupFailureReason = "Server process exited during initialization.";
                InitializeDone(null);
                return;
            }
            if (Status == LocalServerStatus.InitializeError
                || Status == LocalServerStatus.NotInitialized)
                return;

            AbortServices();

            // Passing through ShuttingDown lets listeners see the shutdown even when it was a
            // crash.
            Status = LocalServerStatus.ShuttingDown;
            if (_serverProcess != null)
            {
                CrashDumpPath = GetDumpFilePath(_serverProcess.Id);
                if (!string.IsNullOrEmpty(CrashDumpPath))
                {
                    Log.Error("ArcGIS Runtime shutdown error. CrashDump at " + CrashDumpPath);
                }
            }

            BaseUrl = null;
            Url = null;
            Status = LocalServerStatus.NotInitialized;

            _serverProcess.OutputDataReceived -= HandleMessageFromServer;
            _serverProcess = null;
            _syncContext = null;

            // Logging is turned off here and turned back on when the next server reports its log
            // path.
            Loggers.Disable();
            _logPath = null;

            Log.Info("ArcGIS Runtime has shutdown.");
            // Fire shutdown completed event
            if (_shutdownCompletedHandler != null)
            {
                _shutdownCompletedHandler(null, new AsyncCompletedEventArgs(null, false, null));
            }
        }

        private static void InitializeDone(Exception error)
        {
            // A thrown error takes priority over a failure reason reported by the server.
            if (_startupFailureReason != null || error != null)
            {
                Status = LocalServerStatus.InitializeError;
                string msg;
                if (error != null)
                {
                    msg = error.Message;
                }
                else
                {
                    msg = _startupFailureReason;
                }
                string logMsg = "ArcGIS Runtime startup failure: " + msg;
                if (_serverVersion != null)
                    logMsg += " version: " + _serverVersion;
                
                if (error == null)
                {
                    InitializationError = new LocalServerException(msg);
                }
                else
                {
                    InitializationError = new LocalServerException(msg, error);
                }
                Log.Error(logMsg);
            }
            else
            {
                RootUrl = BaseUrl.Substring(0, BaseUrl.IndexOf('/', "http://".Length));
                Url = BaseUrl + "/services";
                Status = LocalServerStatus.Running;
                string logMsg = "ArcGIS Runtime started";
                if (_serverVersion != null)
                    logMsg += " version: " + _serverVersion;
                
                logMsg += " url: " + _url;
                Log.Info(logMsg);
            }

            // These are cleared so the next initialization starts without stale failure state.
            _startupLicenseFailure = false;
            _startupFailureReason = null;
            if (_initializeCompletedHandler != null)
                _initializeCompletedHandler(null, new AsyncCompletedEventArgs(_initError, false, null));
        }

        #endregion

        #region Other


        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<Process> GetServerProcesses()
        {
            var result = new List<Process>();
            if (_serverProcess != null)
            {
                result.Add(_serverProcess);
                // Includes child processes of the server, e.g. for diagnostics.
                result.AddRange(ProcessUtils.GetDescendentProcesses(_serverProcess));
            }
            return result;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string AdminUrl
        {
            get 
            {
                if (string.IsNullOrEmpty(BaseUrl))
                    return null;

                return BaseUrl + "/admin/";
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string ConfigDir { get; internal set; }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string CrashDumpPath { get; internal set; }

        /// <summary>
        /// Setting the log path also re-enables logging.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string LogPath { get { return _logPath; } private set { _logPath = value; Loggers.Enable(); } }

        #endregion
    }

    [DataContract]
    internal class ErrorResponseInfo
    {
        [DataMember(IsRequired = true)]
        public int code;
        [DataMember(IsRequired = true)]
        public string message;
        [DataMember()]
        public string[] details;
    }

    [DataContract]
    internal class ErrorResponse
    {
        [DataMember(IsRequired = true)]
        public ErrorResponseInfo error;
    }


    #region Enumerations

    /// <summary>
    /// Specify the state of a local server instance
    /// </summary>
    public enum LocalServerStatus
    {
        /// <summary>
        /// Indicates that a Local Server has not been initialized and is not running.
        /// </summary>
        NotInitialized,

        /// <summary>
        /// Indicates that a Local Server is initializing.  
        /// </summary>
        Initializing,

        /// <summary>
        /// Indicates that a Local Server is initialized and running.
        /// </summary>
        Running,

        /// <summary>
        /// Indicates that the Local Server failed to initialize.
        /// </summary>
        /// <remarks>Query LocalServer.InitializationError to see more details.</remarks>
        InitializeError,

        /// <summary>
        /// Indicates that the Local Server is in the process of shutting down.
        /// </summary>
        ShuttingDown
    }

    /// <summary>
    /// Specify the running status of a LocalService instance
    /// </summary>
    public enum LocalServiceStatus
    {
        /// <summary>
        /// The LocalService is not started.
        /// </summary>
        None,

        /// <summary>
        /// The LocalService is starting.
        /// </summary>
        Starting,

        /// <summary>
        /// The LocalService is up and running and accepting requests.  Requests may be either synchronous or asynchronous.
        /// </summary>
        Running,

        /// <summary>
        /// The LocalService contained a configuration error on startup and the task could not run.
        /// </summary>
        StartError,

        /// <summary>
        /// The LocalService is preparing to stop.
        /// </summary>
        Stopping,

        /// <summary>
        /// The LocalService is stopped.
        /// </summary>
        Stopped
    }

    #endregion


}
