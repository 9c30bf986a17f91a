using Esri.ArcGISRuntime.LocalServices;
using Esri.ArcGISRuntime.Properties;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
#if !XAMARIN
using System.Windows;
using System.Windows.Threading;
#endif

namespace Esri.ArcGISRuntime.LocalServices
{
    /// <summary>
    /// Controls the lifecycle of the local server
    /// </summary>
    public static class LocalServer
    {
        private static Task _initializeTask;
        private static Task _shutdownTask;

        private static LocalServerStatus _status;

        private static readonly ObservableCollection<LocalService> _services = new ObservableCollection<LocalService>();
        private static LocalServerProcess _serverProcess;

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string CrashDumpPath { get; internal set; }

        internal static string RootUrl
        {
            get { return _serverProcess.RootUrl; }
        }

        internal static string AdminUrl
        {
            get { return _serverProcess.AdminUrl; }
        }
        
        /// <summary>
        /// Gets the services collection.
        /// </summary>
        /// <value>
        /// Services collection.
        /// </value>
        public static ReadOnlyObservableCollection<LocalService> Services { get; private set; }

        /// <summary>
        /// Occurs when [service exited unexpectedly].
        /// </summary>
        public static event EventHandler<ServiceExitedEventArgs> ServiceExitedUnexpectedly;

        static LocalServer()
        {
            Services = new ReadOnlyObservableCollection<LocalService>(_services);
            Status = LocalServerStatus.Stopped;
        }

        internal static void AddService(LocalService localService)
        {
            if (_services.Contains(localService))
            {
                throw new LocalServerException(Resources.GetString("Server_ServiceAlreadyRunning"));
            }

            // Check that the service name does not conflict with other registered services.
            if (!string.IsNullOrWhiteSpace(localService.Name))
            {
                if (Services.Any(ls =>
                    String.Compare(ls.Name, localService.Name, StringComparison.OrdinalIgnoreCase) == 0))
                {
                    throw new LocalServerException(string.Format(Resources.GetString("Server_ServiceWithName0AlreadyRunning"), localService.Name));
                }
            }
            else
            {
                // Generate a name. The generated name is designed to be random enough that it won't be
                // a duplicate.
                var preferredName = localService.AutoName;

                // The full set of candidate names starts with .AutoName, then .AutoName + 2, then .AutoName + 3 etc.
                var preferredNames = (new[] { preferredName }).Concat(Enumerable.Range(2, 10000).Select(n => preferredName + n));

                // Find the first candidate name that isn't already taken.
                var actualName = preferredNames
                    .First(n => Services.All(ls => ls.Name != n));

                localService.Name = actualName;
            }

            _services.Add(localService);
        }

        internal static bool RemoveService(LocalService localService)
        {
            return _services.Remove(localService);
        }

        /// <summary>
        /// Gets the status.
        /// </summary>
        /// <value>
        /// Status.
        /// </value>
        public static LocalServerStatus Status
        {
            get { return _status; }
            private set
            {
                if (_status == value)
                {
                    return;
                }

                _status = value;
                OnPropertyChanged("Status");
            }
        }

        public static event EventHandler<PropertyChangedEventArgs> PropertyChanged;

        private static void OnPropertyChanged([CallerMemberName] string propertyName = "")
        {
            var changed = PropertyChanged;
            if (changed != null)
            {
                changed(null, new PropertyChangedEventArgs(propertyName));
            }
        }

#if !XAMARIN
        private static void ShowDeveloperModeWarning()
        {
            MessageBox.Show(Resources.GetString("Server_Nag_Message_Body"), Resources.GetString("Server_Nag_Message_Title"), MessageBoxButton.OK, MessageBoxImage.Exclamation);
        }
#endif

        private static async Task InitializeInternal()
        {
            Status = LocalServerStatus.Starting;
            ArcGISRuntimeEnvironment.Initialize();

            if (ArcGISRuntimeEnvironment.License.Level == LicenseLevel.Developer)
            {
                string nagMessage = Resources.GetString("Server_Nag_Message_Title") + ": " +  Resources.GetString("Server_Nag_Message_Body");
                // In developer mode, emit a message once when the local server is started.
                Console.WriteLine(nagMessage);
                Trace.WriteLine(nagMessage);

#if !XAMARIN
                Dispatcher dispatcher = Application.Current != null ? Application.Current.Dispatcher : null;

                if (dispatcher != null)
                {
                    await dispatcher.BeginInvoke((Action)ShowDeveloperModeWarning);
                }
                else
                {
                    ShowDeveloperModeWarning();
                }
#endif
            }
            else if (ArcGISRuntimeEnvironment.License.Level == LicenseLevel.Basic)
            {
                // This service is not licensed
                throw new LocalServerException(Resources.GetString("Server_License_Failure"));
            }

            var binPath = Path.Combine(ArcGISRuntimeEnvironment.LocalServerPath, "bin");

            var exePath = Path.Combine(binPath, "RuntimeLocalServer.exe");

            try
            {
                _serverProcess = await LocalServerProcess.StartLocalServerProcess(exePath);
            }
            catch (Exception)
            {
                Status = LocalServerStatus.Errored;
                throw;
            }

            Status = LocalServerStatus.Running;
            _serverProcess.ServerExited += HandleServerExited;
            _serverProcess.ServiceExited += HandleServiceExited;
        }

        private static void HandleServiceExited(LocalServerProcess.ServiceExitInfo info)
        {
            var svc = _services.FirstOrDefault(s => s.Name == info.Name);

            if (svc == null) return;

            // Certain test teardowns are known to cause this race condition.
            if (svc.Status == LocalServiceStatus.Starting) return;

            var crashDump = info.DumpFilePath;

            string msg = crashDump != null
                ? (string.Format(Resources.GetString("Server_ServiceStopped0"), info.Error) +
                string.Format(Resources.GetString("Server_CrashDump0"), crashDump))
                : string.Format(Resources.GetString("Server_ServiceStopped0"), info.Error);

            svc.CompleteStopService();
            RaiseServiceExitedUnexpectedly(svc, new LocalServerException(msg));
        }

        private static void RaiseServiceExitedUnexpectedly(LocalService service, Exception error)
        {
            var se = ServiceExitedUnexpectedly;
            if (se != null)
            {
                se(null, new ServiceExitedEventArgs { Service = service, Error = error });
            }
        }

        /// <summary>
        /// Stops the local server.
        /// </summary>
        public static Task StopAsync()
        {
            if (_shutdownTask == null)
            {
                if (Status == LocalServerStatus.Starting)
                {
                    throw new LocalServerException(Resources.GetString("Server_InvalidStopStatus"));
                }

                _initializeTask = null;
                _shutdownTask = ShutdownInternal();
            }
            return _shutdownTask;
        }

        /// <summary>
        /// Starts the local server.
        /// </summary>
        public static Task StartAsync()
        {
            if (_initializeTask == null)
            {
                if (Status != LocalServerStatus.Stopped)
                {
                    throw new LocalServerException(Resources.GetString("Server_InvalidStatus"));
                }

                _shutdownTask = null;
                _initializeTask = InitializeInternal();
            }
            return _initializeTask;
        }

        private static async Task ShutdownInternal()
        {
            if (Status != LocalServerStatus.Stopped)
            {
                if (Status == LocalServerStatus.Errored)
                {
                    Status = LocalServerStatus.Stopped;
                    return;
                }

                _serverProcess.ServerExited -= HandleServerExited;
                AbortServices();

                Status = LocalServerStatus.Stopping;

                await _serverProcess.StopAsync();
                _serverProcess = null;
                Status = LocalServerStatus.Stopped;
            }
        }

        private static void AbortServices()
        {
            // Call Abort on all of the services, and then remove them from the server.

            // Enumerate into an array before invoking the loop because aborting the service will pull it out of the server list.

            foreach (var ls in _services.ToArray())
                ls.Abort();

            // At the end of this, the _services collection should be left empty.
            _services.Clear();
        }

        private static void HandleServerExited(string dumpFilePath)
        {
            // This can be called in two cases:
            //  1. if someone calls Halt.
            //  2. if the exe just goes away - i.e. crashes.
            // The purpose of this handler is to deal with case (2).
            // But case (1) results in a signal here.

            // To determine which is what, check to see if the Status property is currently zero.
            // This means that the server is stopped - or at least we think it is.
            // So if we see that, we can assume it was because someone called Halt and we can just ignore it.

            if (Status == LocalServerStatus.Stopped || Status == LocalServerStatus.Stopping)
            {
                return;
            }

            AbortServices();

            Status = LocalServerStatus.Stopping;

            CrashDumpPath = dumpFilePath;

            Status = LocalServerStatus.Stopped;
            _serverProcess = null;
            _initializeTask = null;
        }

        public static string Url
        {
            get { return _serverProcess == null ? null : _serverProcess.BaseUrl; }
        }
    }

    /// <summary>
    /// Contains data about the ServiceExitedUnexpectedly event.
    /// </summary>
    public sealed class ServiceExitedEventArgs : EventArgs
    {
        internal ServiceExitedEventArgs()
        {
        }

        /// <summary>
        /// Gets the local service that exited unexpectedly.
        /// </summary>
        public LocalService Service { get; internal set; }

        /// <summary>
        /// Gets the error associated with the service exit.
        /// </summary>
        public Exception Error { get; internal set; }
    }
}
