using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Application;
using ESRI.ArcGISExplorer.Internal;

namespace ExplorerCore
{
    /// <summary>
    /// Displays the progress form for the package download methods.
    /// Provides you an ability to display different messages for 
    /// download/ publish operations
    /// </summary>
    internal class LayerPackageDownloadHelper : PackageCallbackImpl
    {
        private ProgressHelper _progressHelper;
        private LayerPackageDownloadForm _downloadForm;
        /// <summary>
        /// Defaults to Download, so the one-argument constructor shows download messages.
        /// </summary>
        private PackageCallbackMode _mode =  PackageCallbackMode.Download;
 
        /// <summary>
        /// Create a new instance of this class
        /// </summary>
        public LayerPackageDownloadHelper(ProgressHelper progressHelper)
        {
            _progressHelper = progressHelper;
        }

        /// <summary>
        /// Create a new instance of this class
        /// </summary>
        /// <param name="progressHelper">Instance of the progresshelpr to hide/show progessbar between file transfers</param>
        /// <param name="mode">Specify whether this instance is used for downloading layers from the server or uploading to ArcGIS online</param>
        public LayerPackageDownloadHelper(ProgressHelper progressHelper, PackageCallbackMode mode)
        {
            _mode = mode;
            _progressHelper = progressHelper;
        }

        /// <summary>
        /// Display the progress form with the appropriate url and target 
        /// </summary>
        public override void Start(string url, string target, int totalBytes)
        {
            // A new form is created for each transfer, replacing any earlier one.
            _downloadForm = new LayerPackageDownloadForm(url, target, totalBytes, _mode);
            // The general progress helper is hidden while the transfer form is shown so the two do
            // not stack, and Finish shows it again.
            if (_progressHelper != null)
            {
                _progressHelper.Hide();
            }
            _downloadForm.Show((System.Windows.Forms.IWin32Window)ESRI.ArcGIS.Desktop.Framework.Application.Window);
        }

        /// <summary>
        /// Signal the progress form that the download is complete 
        /// and also set the form visibility to false
        /// </summary>
        public override void Finish(bool bSuccess)
        {
            // Finish may be called without a Start, so the form is checked for null.
            if (_downloadForm != null)
            {
                _downloadForm.Finish(bSuccess);
                _downloadForm.Hide();
            }            

            if (_progressHelper != null)
            {
                _progressHelper.Show();
            }
        }

        /// <summary>
        /// Inform the progress form about the download
        /// progress
        /// </summary>
        public override bool Update(int lBytesDownloaded, int lEstimatedSecondsToGo)
        {
            // Unlike Finish, this assumes Start has already created the form. The form's return
            // value is handed back to the caller unchanged.
            return _downloadForm.UpdateProgress(lBytesDownloaded, lEstimatedSecondsToGo);
        }
    }
}
