using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Properties;

namespace Esri.ArcGISRuntime.LocalServices
{
    /// <summary>
    /// The running local server program.
    /// </summary>
    /// <remarks>
    /// Written from its caller (LocalServer): the program is started with its standard output
    /// redirected; its first line is the base URL it listens on (services under "/rest/services",
    /// administration under "/admin"); each later line that is a JSON service exit message
    /// (processId, name, error) is handed on as <see cref="ServiceExited"/>; the program's end is
    /// handed on as <see cref="ServerExited"/> with the crash dump it left, if any.
    /// </remarks>
    internal sealed class LocalServerProcess
    {
        private readonly Process _process;
        private readonly TaskCompletionSource<string> _baseUrl = new TaskCompletionSource<string>();

        private LocalServerProcess(Process process)
        {
            _process = process;
        }

        /// <summary>
        /// A service of the server ended on its own.
        /// </summary>
        internal sealed class ServiceExitInfo
        {
            public string Name { get; set; }

            public string Error { get; set; }

            public string DumpFilePath { get; set; }
        }

        public event Action<string> ServerExited;

        public event Action<ServiceExitInfo> ServiceExited;

        public string BaseUrl { get; private set; }

        public string RootUrl
        {
            get { return BaseUrl + "/rest/services"; }
        }

        public string AdminUrl
        {
            get { return BaseUrl + "/admin"; }
        }

        /// <summary>
        /// Starts the program at <paramref name="exePath"/> and waits for the URL it listens on.
        /// </summary>
        public static async Task<LocalServerProcess> StartLocalServerProcess(string exePath)
        {
            if (!File.Exists(exePath))
                throw new LocalServerException(string.Format(Resources.GetString("Server_ExecutableNotFound0"), exePath));
            var process = new Process
            {
                StartInfo = new ProcessStartInfo(exePath)
                {
                    UseShellExecute = false,
                    CreateNoWindow = true,
                    RedirectStandardOutput = true,
                    WorkingDirectory = Path.GetDirectoryName(exePath),
                },
                EnableRaisingEvents = true,
            };
            var server = new LocalServerProcess(process);
            process.OutputDataReceived += (s, e) => server.OnOutput(e.Data);
            process.Exited += (s, e) => server.OnExited();
            process.Start();
            process.BeginOutputReadLine();
            server.BaseUrl = (await server._baseUrl.Task.ConfigureAwait(false)).TrimEnd('/');
            return server;
        }

        private void OnOutput(string line)
        {
            if (string.IsNullOrWhiteSpace(line))
                return;
            if (!_baseUrl.Task.IsCompleted)
            {
                _baseUrl.TrySetResult(line.Trim());
                return;
            }
            ServiceExitMessage message;
            try
            {
                using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(line)))
                    message = new DataContractJsonSerializer(typeof(ServiceExitMessage)).ReadObject(stream) as ServiceExitMessage;
            }
            catch (System.Runtime.Serialization.SerializationException)
            {
                return;
            }
            var handler = ServiceExited;
            if (message != null && handler != null)
                handler(new ServiceExitInfo { Name = message.Name, Error = message.Error, DumpFilePath = FindDump(message.ProcessId) });
        }

        private void OnExited()
        {
            _baseUrl.TrySetException(new LocalServerException(Resources.GetString("Server_StartFailure")));
            var handler = ServerExited;
            if (handler != null)
                handler(FindDump(_process.Id));
        }

        /// <summary>
        /// The crash dump a process of the server left in the temporary folder, or null.
        /// </summary>
        private static string FindDump(int processId)
        {
            var dump = Path.Combine(Path.GetTempPath(), string.Format("RuntimeLocalServer_{0}.dmp", processId));
            return File.Exists(dump) ? dump : null;
        }

        /// <summary>
        /// Ends the program and waits for it.
        /// </summary>
        public Task StopAsync()
        {
            return Task.Run(() =>
            {
                if (!_process.HasExited)
                {
                    _process.Kill();
                    _process.WaitForExit();
                }
            });
        }
    }
}
