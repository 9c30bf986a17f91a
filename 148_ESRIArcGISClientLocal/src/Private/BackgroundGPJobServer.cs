using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Json;
using System.Threading;
using System.ComponentModel;
using ESRI.ArcGIS.Client.Local.Internal;
using System.Runtime.Serialization;
using ESRI.ArcGIS.Client.Local.Properties;

namespace ESRI.ArcGIS.Client.Local.Private
{
    // Matches the JSON returned by the private GP JobManager '/execute' endpoint.
    [DataContract]
    internal class GPJobExecuteResponse
    {
        /// <summary>
        /// Because the member is required, a response without "success" fails to deserialize
        /// instead of reading as false.
        /// </summary>
        [DataMember(IsRequired = true)]
        public bool success;

        public GPJobExecuteResponse() { }
    }

    [ProgId("ESRI.ArcGIS.Client.Local.Private.BackgroundGPJobServer")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("53C47144-BCB2-45bf-BD50-8464E334521D")]
    public sealed class BackgroundGPJobServer : IServerInit2, IGPServerExecute
    {
        /// <summary>
        /// These events are static, so every instance in the process shares them.
        /// </summary>
        static ManualResetEvent _blockingExecuteFinishedEvent = new ManualResetEvent(false);
        static ManualResetEvent _blockingServiceFinishedEvent = new ManualResetEvent(false);

        private string BackgroundPath { get; set; }

        private LocalGPJobService GPJob { get; set; }

        private bool BlockingService { get; set; }

        private static readonly object _locker = new object();

        /// <summary>
        /// This is the HRESULT 0x80010105 that COM callers receive.
        /// </summary>
        private static int RPC_E_SERVERFAULT = -2147417851;

        private void StartServerAndGPJobService()
        {
            BlockingService = true;
            // The event is reset before the start, so a signal left over from an earlier call
            // cannot end this wait early.
            _blockingServiceFinishedEvent.Reset();
            StartServerAndGPJobServiceAsync();
            _blockingServiceFinishedEvent.WaitOne();
            BlockingService = false;
            if (LocalServer.InitializationError != null)
            {
                throw new COMException("Failed to start GP Local Server.", RPC_E_SERVERFAULT);
            }
        }

        private void StartServerAndGPJobServiceAsync()
        {
            LocalServer.SetLicense("BackgroundGPJobServer");

            LocalServer.InitializeAsync(
                () =>
                {
                    if (LocalServer.InitializationError == null)
                    {
                        // This runs in the initialization callback. BackgroundPath must already be
                        // set, because it is passed as the service path.
                        LocalGPJobService.GetServiceAsync(BackgroundPath, CompleteGPJobServiceInitialize);
                    }
                    else
                    {
                        WriteError("Failed to start GP Local Server.");
                        if (BlockingService)
                        {
                            // Release the blocking start; the caller's thread reports the failure.
                            _blockingServiceFinishedEvent.Set();
                            return;
                        }
                        throw new COMException("Failed to start GP Local Server.", RPC_E_SERVERFAULT);
                    }
                });
        }

        /// <summary>
        /// Logs the results of the asynchronous GetService call.
        /// </summary>
        private void CompleteGPJobServiceInitialize(LocalGPJobService gpJobService)
        {
            // The error is only logged; the service is still stored and the blocking wait is still
            // released.
            if (gpJobService.Error != null)
            {
                WriteError("Failed to start GP Job Service.");
            }

            // The handler is removed from the previous service so it is neither left on a stale
            // instance nor attached twice.
            if (GPJob != null)
            {
                GPJob.StopCompleted -= GPJob_StopCompleted;
            }

            GPJob = gpJobService;
            GPJob.StopCompleted += GPJob_StopCompleted;

            // Finish blocking StartServerAndGPJobService
            if (BlockingService)
            {
                // Only the blocking start waits on this event; InitPrivateServerEx starts the
                // service without waiting.
                _blockingServiceFinishedEvent.Set();
            }
        }

        /// <summary>
        /// Not supported; a directory for passing information is required.
        /// </summary>
        /// <param name="dir"></param>
        public void InitPrivateServer(string dir)
        {
            // With a logDir only we are not sure where to put the InstallDirectory.
            throw new COMException("Need a directory for passing information.", RPC_E_SERVERFAULT);
        }

        /// <summary>
        /// Starts the local Server.
        /// </summary>
        /// <param name="serverDir"></param>
        /// <param name="logDir"></param>
        public void InitPrivateServerEx(string serverDir, string logDir)
        {
            // Both values are assigned before the start, because the initialization callback and
            // WriteError read them.
            LocalServer.InstallDirectory = serverDir;
            BackgroundPath = logDir;

            StartServerAndGPJobServiceAsync();
        }

        public void Execute()
        {
            // This starts the server and job service again and blocks until they are ready, even
            // after InitPrivateServerEx. GPJob is then the newest service.
            StartServerAndGPJobService();

            _blockingExecuteFinishedEvent.Reset();

            GPJob.ExecuteAsync((localGPJobService) =>
            {
                switch (localGPJobService.StatusGPJob)
                {
                    case LocalGPJobServiceStatus.ExecuteError:
                        // When a crash dump exists, the wait is not released here;
                        // GPJob_StopCompleted releases it after moving the dumps. All other
                        // statuses are intermediate and ignored.
                        if (!CrashDumpExist())
                        {
                            WriteError(localGPJobService.Error.Message);
                            _blockingExecuteFinishedEvent.Set();                            
                        }                        
                        break;
                    case LocalGPJobServiceStatus.Finished:
                        _blockingExecuteFinishedEvent.Set();
                        break;
                    default:
                        break;
                }
            });

            // This wait has no timeout. It ends on Finished, on an ExecuteError without a dump, or
            // on an error stop after dumps were moved.
            _blockingExecuteFinishedEvent.WaitOne();
        }

        /// <summary>
        /// Shutdown local server.
        /// </summary>
        public void Shutdown()
        {
            LocalServer.Shutdown();
        }

        private void GPJob_StopCompleted(object sender, AsyncCompletedEventArgs e)
        {
            LocalGPJobService jobService = sender as LocalGPJobService;
            // The conditions are evaluated left to right, so dumps are moved only when the service
            // stopped with an error.
            if (jobService.Error != null && jobService.Status == LocalServiceStatus.Stopped && MoveCrashDump())
            {
                WriteError(jobService.Error.Message);
                _blockingExecuteFinishedEvent.Set();    
            }
        }

        /// <summary>
        /// CrashPath contains BackgroundPath GUID.
        /// </summary>
        private string _CrashPath;

        /// <summary>
        /// Find crash files path.
        /// </summary>
        private string CrashPath
        {
            // A non-empty result is cached. An empty result is not cached, so it is computed again
            // once BackgroundPath is set.
            get
            {
                // Existing CrashPath, do nothing.
                if (!string.IsNullOrEmpty(_CrashPath))
                {
                    return _CrashPath;
                }

                // No BackgroundPath, no CrashPath.
                if (string.IsNullOrEmpty(BackgroundPath))
                {
                    return "";
                }

                // Find C++ GP Task process path, which contains files' path.
                string CPPProcessGUIDPath = System.IO.Directory.GetParent(BackgroundPath).FullName;
                // CrashPath is a subdirectory of GP Task process path.
                _CrashPath = Path.Combine(CPPProcessGUIDPath,"ArcGISRuntimeErrorReports");
                // The crash folder is a sibling of the log folder. For example, C:\a\guid\log
                // gives C:\a\guid\ArcGISRuntimeErrorReports. A trailing separator makes GetParent
                // return the log folder itself.
                return _CrashPath;
            }
        }

        /// <summary>
        /// Check if crach dump exist.
        /// </summary>
        /// <returns> exist or not  </returns>
        private bool CrashDumpExist()
        {
            // A missing folder and a folder without top-level *.dmp files both count as no dump.
            if(!System.IO.Directory.Exists(CrashPath))
            {
                return false;
            }
            string[] files = System.IO.Directory.GetFiles(CrashPath, "*.dmp");
            if (files.Length < 1)
            {
                return false;
            }
            return true;
        }

        private bool MoveCrashDump()
        {
            // No Crash files path, return.
            if (!CrashDumpExist())
            {
                return false;
            }
            // Global Client Crash file path.
            string ErrorReportPath = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), "ESRI\\ErrorReports");
            // Create Path if it's not there.
            if (!System.IO.Directory.Exists(ErrorReportPath))
            {
                System.IO.Directory.CreateDirectory(ErrorReportPath);
            }
            // The folder is listed again here, and the method returns false if no dumps remain.
            string[] dmpFiles = System.IO.Directory.GetFiles(CrashPath, "*.dmp");
            // No crash dump files, return.
            if (dmpFiles.Length < 1)
            {
                return false;
            }
            try
            {
                string newFilePath;
                // Move crash files to Global Client Crash file path.
                foreach (var file in dmpFiles)
                {
                    newFilePath = Path.Combine(ErrorReportPath, Path.GetFileName(file));
                    // File.Move fails if a dump with the same name is already in ErrorReports. The
                    // loop then stops and the remaining dumps stay where they are.
                    System.IO.File.Move(file, newFilePath);
                }
            }
            catch (IOException ex)
            {
                Trace.WriteLine(ex.Message);
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
            }
            // True means dumps were found, not that every dump was moved.
            return true;
        }

        /// <summary>
        /// Write msg as a system error line "2;msg" to error.txt at BackgroundPath.
        /// </summary>
        /// <param name="msg">Error msg</param>
        private void WriteError(string msg)
        {
            // The lock serializes writers in this process. FileShare.None makes other openers
            // fail, and any failure, including a null BackgroundPath, is only traced.
            lock (_locker)
            {
                try
                {
                    string errorFilePath = Path.Combine(BackgroundPath, "error.txt");
                    using (var stream = new FileStream(errorFilePath, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None))
                    {
                        using (var writer = new StreamWriter(stream))
                        {
                            writer.WriteLine("2;{0}", msg);// 2:agsErrType_SYS
                            writer.Flush();
                            writer.Close();
                        }
                    }
                }
                catch (IOException ex) { Trace.WriteLine(ex.Message); }
                catch (Exception ex) { Trace.WriteLine(ex.Message); }
            }
        }
    }
}

// ServiceExitMessage repeats 025's copy (Local/Json.cs), which is the one built.
#if REPEAT_OF_025
namespace ESRI.ArcGIS.Client.Local
{
    /// <summary>
    /// Matches json returned by private JobManager.
    /// </summary>
    [DataContract]
    internal class ServiceExitMessage
    {
        /// <summary>
        /// Every member is required, so a message missing any field fails to deserialize.
        /// </summary>
        [DataMember(IsRequired = true)]
        public int processId { get; set; }

        [DataMember(IsRequired = true)]
        public string name { get; set; }

        [DataMember(IsRequired = true)]
        public string error { get; set; }

    }
}
#endif
