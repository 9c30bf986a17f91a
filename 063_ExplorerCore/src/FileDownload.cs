using System.Threading;
using ESRI.ArcGISExplorer.Internal;

namespace ExplorerCore {
    /// <summary>
    /// Defines status codes that are returned by DownloadFile().
    /// </summary>
    internal enum DownloadStatus {
        /// <summary>
        /// Downloading is the starting state; the other values are final states.
        /// </summary>
        Downloading = 0,
        Succeeded,
        Failed,
        Canceled
    };

    /// <summary>
    /// Downloads a file from the internet using a thread and shows download progress and status 
    /// to the user until the download is complete or is canceled.
    /// </summary>
    internal class FileDownload {
        // Prevent incorrect instantiation.
        private FileDownload(string address, string filePath, string caption, string instruction, string message) {
            Address = address;
            FilePath = filePath;
            Caption = caption;
            Instruction = instruction;
            Message = message;
            Status = DownloadStatus.Downloading;
        }

        // Start the file download and show UI as needed.
        public static DownloadStatus DownloadFile(string address, string filePath) {
            return DownloadFile(address, filePath, null, null, null);
        }

        /// <summary>
        /// Blocks the caller; the worker starts at once, and the progress dialog appears only if
        /// the download is still running after about 2 seconds.
        /// </summary>
        public static DownloadStatus DownloadFile(string address, string filePath, string caption, string instruction, string message) {
            FileDownload fileDownload = new FileDownload(address, filePath, caption, instruction, message);

            // Download on a worker thread
            ThreadPool.QueueUserWorkItem(new WaitCallback(DownloadCallback), fileDownload);

            // 4 ticks of 500 ms each make about 2 seconds before the dialog is shown.
            int ticksToWait = 4; // 2 seconds with the 500 ms delay
            while (true) {
                // Return as soon as the download has finished
                if (fileDownload.Status != DownloadStatus.Downloading)
                    return fileDownload.Status;

                // If we have yet to hit the count to spawn off the progress dialog, increment the counter
                if (ticksToWait != 0) {
                    Thread.Sleep(500); // Wait 1/2 second for download to possibly complete
                    ticksToWait--;
                } else {
                    // Make the download progress form and wait for the return
                    DownloadForm form = new DownloadForm(fileDownload);
                    // Modal; the dialog is expected to close once Status leaves Downloading, and
                    // its cancel path sets Canceled.
                    form.ShowDialog();

                    return fileDownload.Status;
                }
            }
        }

        // Perform Download on thread.
        private static void DownloadCallback(object state) {
            // Runs on a thread pool thread; Status is the only state shared with the UI thread.
            FileDownload download = (FileDownload)state;
            bool ok = Downloader.TryDownloadFile(download.Address, download.FilePath);
            // Keep the status if the user has canceled the download.
            if (download.Status != DownloadStatus.Canceled)
                download.Status = ok ? DownloadStatus.Succeeded : DownloadStatus.Failed;
        }

        public string Address;
        public string FilePath;
        public string Caption;
        public string Instruction;
        public string Message;
        public DownloadStatus Status;
    }
}
