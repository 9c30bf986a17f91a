/*
 * Downloads the identity feature source from its mobile service, then moves on to the identities
 * page. OnLoad shows the source's name and queues Download. Download synchronizes the source,
 * reloads the project's IdentityManager and changes page. On any failure a message is shown and
 * this page stays up with Cancel on its left soft key.
 */
using System;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.Client.Dialogs;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization;

namespace ESRI.ArcGIS.Mobile.Client.Pages
{
    /// <summary>
    /// Fetches the project's identities from the mobile service when the identity layer is
    /// still empty, then lets the user choose one on the identities page.
    /// </summary>
    internal class DownloadIdentitiesPage : Page
    {
        private readonly FeatureSourceInfo _featureSourceInfo;
        private readonly Label _statusLabel;

        internal DownloadIdentitiesPage(FeatureSourceInfo featureSourceInfo)
        {
            if (featureSourceInfo == null)
                throw new ArgumentNullException("featureSourceInfo");
            _featureSourceInfo = featureSourceInfo;
            // Turned off so the left soft key keeps reading Cancel instead of being set to Back on
            // activation.
            AutoUpdateLeftSoftKeyText = false;
            TitleBar.Text = Properties.Resources.Identity;
            LeftSoftKey.Text = Properties.Resources.Cancel;
            _statusLabel = new Label();
            _statusLabel.Dock = DockStyle.Fill;
            _statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Controls.Add(_statusLabel);
            // Docked after the title bar, which MobileForm sends to the back, so the label fills
            // only the space below it.
            _statusLabel.BringToFront();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            _statusLabel.Text = _featureSourceInfo.Name;
            // Download runs from the message queue after OnLoad returns, not inside the load.
            BeginInvoke(new MethodInvoker(Download));
        }

        /// <summary>
        /// Downloads the identity features; on success the identities page follows, on failure
        /// the error is shown and the page stays.
        /// </summary>
        internal void Download()
        {
            FeatureSource source = _featureSourceInfo.FeatureSource;
            MobileCacheMapLayerInfo info = MobileApplication.Current.Project.FindMobileCacheMapLayerInfo(source.MobileCache) as MobileCacheMapLayerInfo;
            // Without layer info for the cache or a valid service connection, nothing can be
            // fetched.
            if (info == null || info.MobileServiceConnection == null || !info.MobileServiceConnection.IsValid)
            {
                MessageDialog.Show(Properties.Resources.Error, Properties.Resources.Identity);
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            FeatureSyncResults results;
            try
            {
                FeatureSyncAgent agent = new FeatureSyncAgent(source, info.MobileServiceConnection);
                agent.SynchronizationDirection = SyncDirection.Download;
                agent.DownloadFilter = new QueryFilter();
                results = agent.Synchronize();
            }
            finally
            {
                // The cursor is reset even if Synchronize throws; such an exception still leaves
                // Download.
                Cursor.Current = Cursors.Default;
            }
            // Errors reported in the results are shown as text from the synchronization helper.
            if (results.Exception != null)
            {
                MessageDialog.Show(Tasks.Synchronization.SynchronizationHelper.GetErrorString(results.Exception), Properties.Resources.Error);
                return;
            }
            // Reloads the collection from the downloaded rows without writing anything back.
            MobileApplication.Current.Project.IdentityManager.RefreshIdentities();
            MobileApplication.Current.Transition(new IdentitiesPage(), true);
            // The identities page is already current, so dismissing skips the return to BackPage
            // and only disposes this page when it is marked for that.
            RaisePageDismissed(EventArgs.Empty);
        }
    }
}
