using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Device.Location;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;

namespace ESRI.ArcGIS.Client.Local
{
    /// <summary>
    /// Provides static controls for interacting with the local server.
    /// </summary>
    public static class LocalServer
    {
        #region Static fields
        internal const string LocalServerExe = "RuntimeLocalServer.exe";

        private static TaskCompletionSource<bool> _shutdownTCS;
        private static TaskCompletionSource<bool> _initializeTCS;
        private static string _url;
        private static Exception _initError;
        private static LocalServerStatus _status;
        private static ObservableCollection<LocalService> _services = new ObservableCollection<LocalService>();
        private static ReadOnlyObservableCollection<LocalService> _servicesCollection = new ReadOnlyObservableCollection<LocalService>(_services);
        private static string _logPath;

        private static string _startupFailureReason = null;
        private static string _serverVersion = null;
        private static ManualResetEvent _blockingFinishedEvent = new ManualResetEvent(false);
        private static Internal.MethodMode _mode = Internal.MethodMode.Async;
        private static LicenseStatus _licenseStatus;
        #endregion
        #region Initialize/Shutdown

        /// <summary>
        /// List of all running services. This list is read-only.
        /// </summary>
        public static ReadOnlyObservableCollection<LocalService> Services
        {
            get { return _servicesCollection; }
        }

        internal static void AddService(LocalService localService)
        {
            if (_services.Contains(localService))
            {
                throw new LocalServerException(Properties.Resources.Server_ServiceAlreadyRunning);
            }

            // An explicit name must be unique without regard to case. A null or whitespace name is
            // replaced with a generated one.
            if (!StringExtensions.IsNullOrWhiteSpace(localService.Name))
            {
                if (Services.Any(ls => string.Compare(ls.Name, localService.Name, true) == 0))
                {
                    throw new LocalServerException(string.Format(Properties.Resources.Server_ServiceWithName0AlreadyRunning, localService.Name));
                }
            }
            else
            {
                var autoName = localService.AutoName;
                var name = autoName;
                int c = 2;
                // Taken names get a numeric suffix starting at 2. For example, if "Map" and "Map2"
                // are both taken, the new service is named "Map3". This comparison is
                // case-sensitive, while the check on explicit names above ignores case.
                while (Services.Any(ls => ls.Name == name))
                {
                    name = autoName + (c++).ToString();
                }
                localService.Name = name;
            }
            _services.Add(localService);
        }

        internal static bool RemoveService(LocalService localService)
        {
           return _services.Remove(localService);
        }

        public static LocalServerStatus Status
        {
            get { return _status; }
            private set
            {
                // Status change can expose changes to IsRunning so need to raise PropertyChanged as appropriate.
                if (_status == value)
                {
                    return; // no-op
                }

                // IsRunning depends on Status, so it is read before the change in order to decide
                // whether a second notification is due.
                bool wasRunning = IsRunning;
                _status = value;
                OnPropertyChanged("Status");

                if (wasRunning != IsRunning)
                {
                    OnPropertyChanged("IsRunning");
                }
            }
        }

        /// <summary>
        /// Occurs when a property on the LocalServer changes.
        /// </summary>
        public static event EventHandler<PropertyChangedEventArgs> PropertyChanged;

        private static void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(null, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Base URL for the Local Server. Can use this to view the running local services from a web browser. This property is read-only.
        /// </summary>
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
        /// Occurs when the <see cref="LocalServer"/> has been initialized.
        /// </summary>
        public static event EventHandler<AsyncCompletedEventArgs> InitializeCompleted;

        /// <summary>
        /// Occurs when the <see cref="LocalServer"/> has been shut down.
        /// </summary>
        public static event EventHandler<AsyncCompletedEventArgs> ShutdownCompleted;

        /// <summary>
        /// Returns true if the local server is started and running.
        /// </summary>
        public static bool IsRunning
        {
            get { return (Status == LocalServerStatus.Running); }
        }

        /// <summary>
        /// The exception (if any) that occured when the LocalServer was initialized.
        /// </summary>
        public static Exception InitializationError
        {
            get
            {
                return _initError;
            }
            internal set
            {
                // A notification is raised only when a different exception instance is assigned.
                // Setting null again is silent.
                if (!ReferenceEquals(_initError, value))
                {
                    _initError = value;
                    OnPropertyChanged("InitializationError");
                }
            }
        }

        /// <summary>
        /// Sets the licence the local server runs under. Without one it runs in developer mode; a
        /// licence string below the Standard level is refused when the server is initialized.
        /// </summary>
        /// <param name="license">The licence string.</param>
        public static void SetLicense(string license)
        {
            ArcGISRuntime.License = license;
        }

        /// <summary>
        /// The state of the licence the local server runs under, known once initialization has
        /// completed.
        /// </summary>
        public static LicenseStatus LicenseStatus
        {
            get { return _licenseStatus; }
            private set
            {
                if (_licenseStatus == value)
                {
                    return;
                }
                _licenseStatus = value;
                OnPropertyChanged("LicenseStatus");
            }
        }

        /// <summary>
        /// Gets or sets the folder containing the local server binaries; when set it replaces the
        /// deployment folder of the runtime. The server program is looked for in its "bin64" folder
        /// (on a 64-bit system), then its "bin" folder, then the folder itself.
        /// </summary>
        internal static string InstallDirectory { get; set; }

        private static string GetInstallBinFolder(string installDir)
        {
            var osSpecificBinFolder = "";
            if (Environment.Is64BitOperatingSystem)
            {
                var bin64Path = Path.Combine(installDir, "bin64");
                if (Directory.Exists(bin64Path) && File.Exists(Path.Combine(bin64Path, LocalServerExe)))
                {
                    osSpecificBinFolder = bin64Path;
                }
            }
            if (string.IsNullOrEmpty(osSpecificBinFolder))
            {
                var binPath = Path.Combine(installDir, "bin");
                if (Directory.Exists(binPath) && File.Exists(Path.Combine(binPath, LocalServerExe)))
                {
                    osSpecificBinFolder = binPath;
                }
            }
            return string.IsNullOrEmpty(osSpecificBinFolder) ? installDir : osSpecificBinFolder;
        }
        #endregion
        #region Trial version util method
        private static void ShowDeveloperModeWarning()
        {
            MessageBox.Show(Properties.Resources.Server_Warning_Content, Properties.Resources.Server_Warning_Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
        }
        #endregion

        /// <summary>
        /// Starts the local server process.
        /// </summary>
        private static void InitializeInternal()
        {
            if (Status == LocalServerStatus.ShuttingDown)
            {
                throw new LocalServerException(Properties.Resources.Server_CannotInitializeItsShuttingDown);
            }
            // Running and Initializing both return here without starting a second process, because
            // the task source must not be completed twice; the caller receives the task that
            // already exists.
            if (Status == LocalServerStatus.Running || Status == LocalServerStatus.Initializing)
            {
                return; // Nothing to do. (Also note Task<>.SetResult() can not be called more than once.)
            }
            // This runs before anything that can throw, so every failure path below has a task
            // source to complete. Creating it also cancels any shutdown task that is still
            // pending.
            CreateInitializeTaskCompletionSource();

            string exePath;
            Process serverProcess;
            try
            {
                ArcGISRuntime.Initialize();
                string path = string.IsNullOrEmpty(InstallDirectory) ? Path.Combine(ArcGISRuntime.GetLocalServerPath(), "bin") : GetInstallBinFolder(InstallDirectory);
                if (!ArcGISRuntime.IsStandardLicenseLevel)
                {
                    if (ArcGISRuntime.IsBasicLicenseString)
                    {
                        LicenseStatus = LicenseStatus.Invalid;
                        throw new LocalServerException(Properties.Resources.Server_BasicLicenseError);
                    }

                    Console.WriteLine(Properties.Resources.Server_Warning_Title + ": " + Properties.Resources.Server_Warning_Content);
                    Log.Info(Properties.Resources.Server_Warning_Content);
                    // The warning dialog is shown asynchronously through the application
                    // dispatcher when one exists, so startup does not wait for the user to close
                    // it.
                    var disp = Application.Current != null ? Application.Current.Dispatcher : null;
                    if (disp != null)
                    {
                        disp.BeginInvoke(new Action(ShowDeveloperModeWarning));
                    }
                    else
                    {
                        // Unit tests and standalone console apps.
                        ShowDeveloperModeWarning();
                    }
                }

                exePath = Path.Combine(path, LocalServerExe);

                // Each argument is written with a leading space. Path arguments are wrapped in
                // quotes, so directories that contain spaces stay a single argument.
                string args = "";
                args += " appPid=" + Process.GetCurrentProcess().Id;

                TempPath = !string.IsNullOrEmpty(ConfigDir) ? ConfigDir : ArcGISRuntime.TempPath;

                if (string.IsNullOrWhiteSpace(TempPath))
                {
                    TempPath = Path.GetTempPath();
                }
                if (FileUtils.IsRelativePath(TempPath))
                {
                    TempPath = FileUtils.MakeFullPath(TempPath);
                }
                // Only one trailing backslash is removed. A quoted path that ends in a backslash
                // would otherwise escape the closing quote on the command line.
                if (TempPath.EndsWith("\\"))
                {
                    TempPath = TempPath.Substring(0, TempPath.Length - 1);
                }
                args += " dataDir=\"" + TempPath + "\"";

                if (!string.IsNullOrWhiteSpace(ArcGISRuntime.AppDataPath))
                {
                    string appstate = ArcGISRuntime.AppDataPath;
                    if (FileUtils.IsRelativePath(appstate))
                    {
                        appstate = FileUtils.MakeFullPath(appstate);
                    }
                    if (appstate.EndsWith("\\"))
                    {
                        appstate = appstate.Substring(0, appstate.Length - 1);
                    }
                    args += " appStateDir=\"" + appstate + "\"";
                }

                serverProcess = new Process
                {
                    StartInfo = new ProcessStartInfo
                    {
                        FileName = exePath,
                        Arguments = args,
                        CreateNoWindow = true,
                        RedirectStandardOutput = true,
                        RedirectStandardError = true,
                        RedirectStandardInput = true,
                        UseShellExecute = false,
                        WorkingDirectory = path
                    }
                };
                serverProcess.EnableRaisingEvents = true;

                serverProcess.ErrorDataReceived += (s, e) =>
                {
                    if (e.Data != null)
                    {
                        Log.Error("LocalServer Error: " + e.Data);
                    }
                };
                serverProcess.OutputDataReceived +=HandleMessageFromServer;

                Log.Info("LocalServer starting " + exePath);

                // Now that we are sure we are starting up (not already running or initializing), clear the previous Failure reason so that we can detect if this startup causing an engine error.
                _startupFailureReason = null;
                _serverVersion = null;
                _blockingFinishedEvent.Reset();
                serverProcess.Start();
            }

            catch (Exception e)
            {
                // In blocking mode the exception goes straight to the caller of Initialize. Status
                // is never set and InitializeCompleted is not raised, so the status stays whatever
                // it was before the call.
                if (_mode == Internal.MethodMode.Blocking)
                {
                    throw (e);
                }

                InitializeDone(e);
                return;
            }

            // These fields are assigned only after Start succeeds. A failed launch therefore
            // leaves the previous process reference and the previous sync context as they were.
            LocalServerExePath = exePath;
            _serverProcess = serverProcess;
            Status = LocalServerStatus.Initializing;
            InitializationError = null;
            // The context is captured so that PostAction can marshal server messages back onto the
            // thread that called Initialize. When there is no context, the handlers run on the
            // reader threads.
            _syncContext = SynchronizationContext.Current;

            string token;
            ArcGISRuntime.GetLocalServerToken(out token);
            // The token goes to the server on standard input before either stream read starts. The
            // server process is expected to read it as its first line of input.
            _serverProcess.StandardInput.WriteLine(token);

            _serverProcess.BeginErrorReadLine();
            _serverProcess.BeginOutputReadLine();
            // Blocking mode waits here until one of three things happens: a listening address
            // arrives, a "Startup failed" message arrives, or the output closes. InitializeDone
            // then reads _startupFailureReason to decide success or failure.
            if (_mode == Internal.MethodMode.Blocking)
            {
                _blockingFinishedEvent.WaitOne();
                InitializeDone(null);
            }
        }

        private static void CreateInitializeTaskCompletionSource()
        {
            // The guard keeps one task source for the whole of an initialization. Calling this
            // again while one is still pending does not replace the task that callers are waiting
            // on; a completed one (say, from a failed start) is replaced for the retry.
            if (_initializeTCS == null || _initializeTCS.Task.IsCompleted)
            {
                _initializeTCS = new TaskCompletionSource<bool>();
                try
                {
                    if (_shutdownTCS != null)
                    {
                        _shutdownTCS.TrySetCanceled();
                    }
                }
                catch { }
                _shutdownTCS = null;
            }
        }

        /// <summary>
        /// This is the shutdown counterpart of the method above. Creating a shutdown task cancels
        /// any pending initialize task and drops it, so the two are never both live.
        /// </summary>
        private static void CreateShutdownTaskCompletionSource()
        {
            if (_shutdownTCS == null)
            {
                _shutdownTCS = new TaskCompletionSource<bool>();
                try
                {
                    if (_initializeTCS != null)
                    {
                        _initializeTCS.TrySetCanceled();
                    }
                }
                catch { }
                _initializeTCS = null;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string LocalServerExePath { get; set; }

        /// <summary>
        /// Initializes the <see cref="LocalServer"/> asynchronously.
        /// </summary>
        /// <returns>Task to monitor progress of <see cref="LocalServer"/> asynchronous initialization.</returns>
        /// <remarks>An application needs to call one of Initialize, InitializeAsync() with a callback or to await this method before running LocalService.Start() methods.
        /// </remarks>
        public static Task InitializeAsync()
        {
            InitializeInternal();
            return _initializeTCS.Task;
        }

        /// <summary>
        /// Initializes the <see cref="LocalServer"/> asynchronously.
        /// </summary>
        /// <param name="callback">Action to execute when initialization completes.</param>
        /// <remarks>An application needs to call one of Initialize, InitializeAsync() with a callback or to await this method before running LocalService.Start() methods.
        /// </remarks>
        public static void InitializeAsync(Action callback)
        {
            // For Initializing, the handler attaches to the startup already in progress.
            // InitializeAsync returns early in that case, and the handler fires when
            // InitializeDone raises the event.
            if (Status == LocalServerStatus.InitializeError || Status == LocalServerStatus.NotInitialized || Status == LocalServerStatus.Initializing)
            {
                EventHandler<AsyncCompletedEventArgs> initializeCompletedHandler = null;
                // The handler removes itself the first time it runs, so the callback is invoked
                // once at most, even if the server is initialized again later.
                initializeCompletedHandler = (s, e) =>
                    {
                        InitializeCompleted -= initializeCompletedHandler;

                        if (callback != null)
                        {
                            callback();
                        }
                    };
                InitializeCompleted += initializeCompletedHandler;
                try
                {
                    InitializeAsync();
                }
                catch
                {
                    InitializeCompleted -= initializeCompletedHandler;
                    throw;
                }
            }
            else if (Status == LocalServerStatus.Running)
            {
                if (callback != null)
                {
                    callback();
                }
            }
            else if (Status == LocalServerStatus.ShuttingDown)
            {
                throw new LocalServerException(Properties.Resources.Server_CannotInitializeItsShuttingDown);
            }
        }

        /// <summary>
        /// Initializes the <see cref="LocalServer"/> synchronously.
        /// </summary>
        public static void Initialize()
        {
            try
            {
                // The mode is static state that message handlers on other threads read. The
                // finally block restores Async even when initialization throws.
                _mode = Internal.MethodMode.Blocking;
                InitializeInternal();
            }
            finally
            {
                _mode = Internal.MethodMode.Async;
            }
        }

        private static void HandleServiceExited(string serviceName, int serviceProcessId, string error)
        {
            var service = _services.FirstOrDefault(s => s.Name == serviceName);
            if (service != null)
            {
                // Don't consider service to be exited if it is still starting.
                if (service.Status == LocalServiceStatus.Starting)
                {
                    return;
                }
                string dumpFile = GetDumpFilePath(serviceProcessId);
                if (dumpFile != null)
                {
                    service.CompleteStopService(new LocalServerException(string.Format(Properties.Resources.Server_ServiceStopped0, error) + string.Format(Properties.Resources.Server_CrashDump0, dumpFile)));
                }
                else
                {
                    service.CompleteStopService(new LocalServerException(string.Format(Properties.Resources.Server_ServiceStopped0, error)));
                }

            }
        }

        private static void PostAction(Action a)
        {
            if (a == null)
            {
                return;
            }
            if (_syncContext != null)
            {
                _syncContext.Post(o => a(), null);
            }
            else
            {
                a();
            }
        }

        /// <summary>
        /// Shuts down the <see cref="LocalServer"/> asynchronously.
        /// </summary>
        /// <returns>Task to monitor progress of <see cref="LocalServer"/> asynchronous shutdown.</returns>
        /// <remarks>An application can call this method during shutdown. This method will internally call the <see cref="LocalService.Stop"/> methods for all <see cref="Services"/>.
        /// </remarks>
        public static Task ShutdownAsync()
        {
            // Repeated calls during ShuttingDown return the same task, so every caller observes
            // the one shutdown. When the server never ran, an already-completed task is returned.
            if (Status == LocalServerStatus.NotInitialized || Status == LocalServerStatus.InitializeError || Status == LocalServerStatus.ShuttingDown)
            {
                if (_shutdownTCS != null)
                {
                    return _shutdownTCS.Task;
                }
                // If the LocalServer wasn't started, Shutdown has nothing to do.
                var tcs = new TaskCompletionSource<bool>();
                tcs.TrySetResult(true);
                return tcs.Task;
            }
            else if (Status == LocalServerStatus.Initializing)
            {
                throw new LocalServerException(Properties.Resources.Server_InitializingCantShutdown);
            }
            else // Status == Running
            {
                // Only the Running status reaches this point. SendShutdown creates _shutdownTCS,
                // so the field is not null when it is returned.
                SendShutdown();
                return _shutdownTCS.Task;
            }
        }

        /// <summary>
        /// This is an internal helper method to test the Initialize/Shutdown overloads (which all use callbacks) more easily.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void DisconnectAllCallbacks()
        {
            if (ShutdownCompleted != null)
            {
                foreach (var h in ShutdownCompleted.GetInvocationList())
                {
                    ShutdownCompleted -= (EventHandler<AsyncCompletedEventArgs>)h;
                }
            }
            if (InitializeCompleted != null)
            {
                foreach (var h in InitializeCompleted.GetInvocationList())
                {
                    InitializeCompleted -= (EventHandler<AsyncCompletedEventArgs>)h;
                }
            }
        }

        /// <summary>
        /// Shuts down the <see cref="LocalServer"/> asynchronously.
        /// </summary>
        /// <param name="callback">Action to execute when shutdown completes.</param>
        /// <remarks>An application can call this method during shutdown. This method will internally call the <see cref="LocalService.Stop"/> methods for all <see cref="Services"/>.
        /// </remarks>
        public static void ShutdownAsync(Action callback)
        {
            if (Status == LocalServerStatus.Running || Status == LocalServerStatus.ShuttingDown)
            {
                EventHandler<AsyncCompletedEventArgs> shutdownCompletedHandler = null;
                shutdownCompletedHandler = (s, e) =>
                {
                    ShutdownCompleted -= shutdownCompletedHandler;

                    if (callback != null)
                    {
                        callback();
                    }
                };
                ShutdownCompleted += shutdownCompletedHandler;

                try
                {
                    ShutdownAsync();
                }
                catch
                {
                    ShutdownCompleted -= shutdownCompletedHandler;
                    throw;
                }
            }
            else if (Status == LocalServerStatus.NotInitialized || Status == LocalServerStatus.InitializeError)
            {
                if (callback != null)
                {
                    callback();
                }
            }
            else if (Status == LocalServerStatus.Initializing)
            {
                throw new LocalServerException(Properties.Resources.Server_InitializingCantShutdown);
            }
        }

        /// <summary>
        /// Shuts down the <see cref="LocalServer"/> synchronously.
        /// </summary>
        public static void Shutdown()
        {
            if (Status == LocalServerStatus.NotInitialized || Status == LocalServerStatus.InitializeError)
            {
                return; // Nothing to do, not initialized yet, or it failed to initialize and it was already called.
            }
            if (Status == LocalServerStatus.ShuttingDown)
            {
                throw new LocalServerException(Properties.Resources.Server_AlreadyShuttingDown);
            }
            if (Status == LocalServerStatus.Initializing)
            {
                throw new LocalServerException(Properties.Resources.Server_InitializingCantShutdown);
            }

            try
            {
                _mode = Internal.MethodMode.Blocking;

                // The event is reset before the request is sent, so a Set left over from startup
                // cannot release the wait early. The wait ends when the server's standard output
                // closes.
                _blockingFinishedEvent.Reset();
                SendShutdown();
                _blockingFinishedEvent.WaitOne();
                // Blocking mode skips the posted exit handling in HandleServerProcessExited, so
                // the exit is processed here on the calling thread.
                HandleServerExited(_serverProcess);
            }
            finally
            {
                _mode = Internal.MethodMode.Async;
            }
        }

        #region Private methods

        private static void SendShutdown()
        {            
            _syncContext = SynchronizationContext.Current;    
            // Services are aborted and cleared before the status changes. The request is sent
            // asynchronously with an empty body, and completion is detected through the process
            // output closing rather than the HTTP response.
            AbortServices();
            CreateShutdownTaskCompletionSource();

            Status = LocalServerStatus.ShuttingDown;

            var address = AdminUrl + "shutdown";
            var webClient = new WebClient();
            webClient.UploadStringAsync(new Uri(address), "");
        }

        private static void AbortServices()
        {
            // The list is copied because Abort may change _services while the loop is running.
            var s = new List<LocalService>(_services);

            foreach (var service in s)
            {
                service.Abort();
            }
            _services.Clear();
        }

        // Receives all JSON messages sent from server by way of console
        private static void HandleMessageFromServer(object sender, DataReceivedEventArgs e)
        {
            var senderProcess = (Process)sender;
            // Output from a process that has been replaced or detached is ignored, and the handler
            // unsubscribes from it.
            if (senderProcess != _serverProcess)
            {
                ((Process)sender).OutputDataReceived -= HandleMessageFromServer;
                return;
            }
            var message = e.Data;
            // A null line means standard output has closed, which is treated as the server process
            // exiting.
            if (message == null)
            {
                HandleServerProcessExited(senderProcess);
                return;
            }

            if (message.StartsWith("Message : "))
            {
                message = message.Substring("Message : ".Length);
                Log.Trace("Startup message received from server " + senderProcess.Id + " stdout: " + message);
                // In blocking mode, startup messages are handled directly on the reader thread,
                // because the calling thread is blocked on _blockingFinishedEvent and cannot run
                // posted work.
                if (_mode == Internal.MethodMode.Blocking)
                {
                    HandleStartupMessage(senderProcess, message);
                }
                else
                {
                    PostAction(() =>
                    {
                        HandleStartupMessage(senderProcess, message);
                    });
                }
            }
            else if (message.StartsWith("!message:"))
            {
                message = message.Substring("!message:".Length);
                Log.Trace("JSON message received from server stdout: " + message);
                PostAction(() =>
                {
                    HandleJsonMessage(senderProcess, message);
                });
            }
        }

        private static void HandleServerProcessExited(Process senderProcess)
        {
            // The OutputDataReceived gets a null when the output closes due to the server process ending.
            if (_mode == Internal.MethodMode.Blocking)
            {
                // If the output closes during startup with no reason recorded, a reason is set so
                // that InitializeDone reports a failure rather than success.
                if (_status == LocalServerStatus.Initializing && _startupFailureReason == null)
                {
                    _startupFailureReason = "Server executable failed to start.";
                }
                _blockingFinishedEvent.Set();
                return;
            }
            PostAction(() =>
            {
                // Since its async., can't assume the ordering of events from the output stream and server exit stream.
                HandleServerExited(senderProcess);
            });
        }

        private static Process _serverProcess = null;

        private static SynchronizationContext _syncContext = null;

        private static void HandleJsonMessage(Process senderProcess, string msg)
        {
            if (senderProcess != _serverProcess)
            {
                return;
            }
            // The message has the form "key:payload". Splitting with a limit of 2 keeps any colons
            // in the JSON payload. A message with no colon yields a single part, and then parts[1]
            // throws.
            var parts = msg.Split(new[] {':'}, 2);
            string cmdKey = parts[0];
            string encodedMsg = parts[1];
            if (cmdKey == "socexit")
            {
                var exitMsg = Internal.Json.TryDeserialize<ServiceExitMessage>(encodedMsg);
                HandleServiceExited(exitMsg.name, exitMsg.processId, exitMsg.error);
            }
        }

        private static void HandleStartupMessage(Process senderProcess, string message)
        {
            if (senderProcess != _serverProcess)
            {
                return;
            }
            Log.Trace("Handling startup message from server " + senderProcess.Id + " " + message);
            bool done = false;

            if (message.StartsWith("Log file path : "))
            {
                LogPath = message.Substring("Log file path : ".Length);
            }
            if (message.StartsWith("Server listening on : "))
            {
                // The address is accepted only during Initializing, so a listening message that is
                // repeated later does not replace BaseUrl on a running server.
                if (Status == LocalServerStatus.Initializing) // Ignore if other services stopped and trying to restart.
                {
                    BaseUrl = message.Substring("Server listening on : ".Length);

                    WebRequest.LocalServerUrl = BaseUrl;

                    done = true;
                }
            }
            else if (message.StartsWith("Running using developer license"))
            {
            }
            else if (message.StartsWith("Startup failed: "))
            {
                // A failure reason also ends the wait. Because the reason is not null,
                // InitializeDone reports an error.
                _startupFailureReason = message.Substring("Startup failed: ".Length);
                done = true;
                // License failures are told apart from other startup failures.
                if (_startupFailureReason.StartsWith("Invalid license provided"))
                {
                    LicenseStatus = LicenseStatus.Invalid;
                }
                else if (_startupFailureReason.StartsWith("License has expired"))
                {
                    LicenseStatus = LicenseStatus.Expired;
                }
                else if (_startupFailureReason.StartsWith("No license provided"))
                {
                    LicenseStatus = LicenseStatus.NotProvided;
                }
            }
            else if (message.StartsWith("Server version : "))
            {
                _serverVersion = message.Substring("Server version : ".Length);
            }
            if (done)
            {
                if (_mode == Internal.MethodMode.Blocking)
                {
                    // Dispatcher not required for blocking.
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
            // The token file is named "<pid>.dumpfilepath" in TempPath and contains the dump file
            // path. Null is returned unless both the token file and the dump file exist.
            var dumpFileToken = Path.Combine(TempPath, processId + ".dumpfilepath");
            if (File.Exists(dumpFileToken))
            {
                var dumpFile = File.ReadAllText(dumpFileToken);
                if (File.Exists(dumpFile))
                {
                    return dumpFile;
                }
            }
            return null;
        }

        private static void HandleServerExited(Process senderProcess)
        {
            if (senderProcess != _serverProcess)
            {
                return;
            }
            Log.Trace("Handling server exited " + senderProcess.Id);
            // When the process exits during startup before any outcome was reported, the exit
            // becomes an initialization failure and the shutdown sequence is not run.
            if (Status == LocalServerStatus.Initializing && _startupFailureReason == null)
            {
                // The server exited before any other messages were sent.
                _startupFailureReason = "Server process exited during initialization.";
                InitializeDone(null);
                return;
            }

            // An exit after a failed or completed teardown has nothing left to clean up. This also
            // makes repeated exit notifications harmless.
            if (Status == LocalServerStatus.InitializeError || Status == LocalServerStatus.NotInitialized)
            {
                return;
            }

            AbortServices();
            // For an unexpected crash, no shutdown was requested, so a task source is created here
            // to keep the task and event sequence consistent.
            if (_shutdownTCS == null)
            {
                CreateShutdownTaskCompletionSource();
            }

            Status = LocalServerStatus.ShuttingDown;

            if (_serverProcess != null)
            {
                CrashDumpPath = GetDumpFilePath(_serverProcess.Id);
                if (!string.IsNullOrEmpty(CrashDumpPath))
                {
                    Log.Error("LocalServer shutdown error. CrashDump at " + CrashDumpPath);
                }
            }

            BaseUrl = null;
            Url = null;

            // The status passes through ShuttingDown to NotInitialized, so subscribers see both
            // changes, as well as the drop in IsRunning.
            Status = LocalServerStatus.NotInitialized;
            // The handler is detached before the field is cleared. Late lines from this process
            // then fail the sender check or are never delivered at all.
            _serverProcess.OutputDataReceived -= HandleMessageFromServer;
            _serverProcess = null;
            _syncContext = null;
            Internal.Loggers.Disable();
            _logPath = null;

            try
            {
                if (_shutdownTCS != null)
                {
                    _shutdownTCS.TrySetResult(true);
                }
            }
            catch (Exception)
            {
            }

            Log.Info("LocalServer has shutdown.");
            if (ShutdownCompleted != null)
            {
                ShutdownCompleted(null, new AsyncCompletedEventArgs(null, false, null));
            }
        }

        private static void InitializeDone(Exception error)
        {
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
                var msg2 = "LocalServer startup failure: " + msg;
                if (_serverVersion != null)
                {
                    msg2 += " version: " + _serverVersion;
                }
                if (error == null)
                {
                    InitializationError = new LocalServerException(msg);
                }
                else
                {
                    InitializationError = new LocalServerException(msg, error);
                }
                Log.Error(msg2);
            }
            else
            {
                RootUrl = BaseUrl.Substring(0, BaseUrl.IndexOf('/', "http://".Length));
                Url = BaseUrl + "/services";
                LicenseStatus = ArcGISRuntime.IsStandardLicenseLevel ? LicenseStatus.Valid : LicenseStatus.NotProvided;
                Status = LocalServerStatus.Running;
                var msg = "LocalServer started";
                if (_serverVersion != null)
                {
                    msg += " version: " + _serverVersion;
                }
                msg += " url: " + _url;
                Log.Info(msg);
            }
            // The reason is cleared after use, so the next startup starts with no reason recorded.
            _startupFailureReason = null;

            // The task is completed before the event is raised. Try methods are used because a
            // task that was cancelled or already completed cannot be set again.
            if (InitializationError != null)
            {
                _initializeTCS.TrySetException(InitializationError);
            }
            else
            {
                _initializeTCS.TrySetResult(true);
            }

            if (InitializeCompleted != null)
            {
                InitializeCompleted(null, new AsyncCompletedEventArgs(InitializationError, false, null));
            }
        }
        #endregion
        #region Introspection methods
        /// <summary>
        /// Returns a list of all LocalServer and child processes created by the runtime in the order that they were started (so the most recently started processes will be at the end of the list). Primarily for internal use.
        /// </summary>
        /// <returns>List of processes.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<Process> GetServerProcesses()
        {
            var serverProcesses = new List<Process>();
            if (_serverProcess != null)
            {
                serverProcesses.Add(_serverProcess);
                serverProcesses.AddRange(Internal.ProcessUtils.GetDescendentProcesses(_serverProcess));
            }
            return serverProcesses;
        }

        /// <summary>
        /// Returns the admin URL if the local server is running, and null otherwise.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string AdminUrl
        {
            get
            {
                // A null or empty BaseUrl means no server is listening, so there is no admin
                // address. SendShutdown would then build the URI from null followed by "shutdown".
                if (string.IsNullOrEmpty(BaseUrl))
                {
                    return null;
                }
                return BaseUrl + "/admin/";
            }
        }

        private static string TempPath { get; set; }

        /// <summary>
        /// The data folder handed to the local server when set; otherwise the runtime's TempPath.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string ConfigDir { get; internal set; }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string CrashDumpPath { get; internal set; }
        #endregion
        #region Logging


        /// <summary>
        /// The path to the log file for the local server. 
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string LogPath
        {
            get { return _logPath; }
            private set
            {
                _logPath = value;
                // Logging is switched on only once the server reports its log file path, and it is
                // disabled again on exit.
                Internal.Loggers.Enable();
            }
        }

        /// <summary>
        /// The log manager for the local server. This property is read-only.
        /// </summary>
        internal static Internal.Logger Log { get; private set; }
        #endregion

        static LocalServer()
        {
            // The setter compares the new value against the default value of _status. If
            // NotInitialized equals that default, the assignment raises no event.
            Status = LocalServerStatus.NotInitialized;
            Log = Internal.Loggers.GetLogger("ArcGISRuntime");
        }

        private static string BaseUrl { get; set; }

        /// <summary>
        /// Internal - root URL e.g. http://localhost:portnum - used for Geometry service etc.
        /// </summary>
        internal static string RootUrl { get; private set; }
    }
}
