/*
 * Lets a user steer the LayerProgress held in the control's DataContext: each mouse or routed
 * event handler casts the DataContext to LayerProgress and writes a new Status value, and does
 * nothing if it is not one. Cancel requests Pause, retry requests Continue, and the two error
 * handlers record whether the user chose fix or ignore. The pause/continue toggle is deferred
 * through the dispatcher and picks its request from the current status.
 */
using System.Windows;
using System.Windows.Controls;

using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.Toolkit.DataSources;
using ESRI.ArcGIS.Client.Geometry;
using System.Threading;
using ESRI.ArcGIS.Client.Tasks;
using System.Windows.Threading;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;
using ESRI.ArcGIS.Client.Portal;
using ESRI.ArcGIS.Mapping.OfficeIntegration;
using System.Collections.Concurrent;

using System.Windows.Input;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    public partial class ProgressIndicator : UserControl
    {
        public ProgressIndicator()
        {
            InitializeComponent();
        }

        private void OnClickProgressCancel(object sender, MouseButtonEventArgs e)
        {
            // An `as` cast yields null for a missing or different DataContext, so the click is
            // silently ignored.
            var progress = this.DataContext as LayerProgress;

            if (progress != null)
            {
                // Cancel reuses the Pause status rather than a separate cancel value.
                progress.Status = LayerProgress.StatusEnum.Pause;
            }
        }

        private void OnClickProgressRetry(object sender, MouseButtonEventArgs e)
        {
            var progress = this.DataContext as LayerProgress;

            if (progress != null)
            {
                progress.Status = LayerProgress.StatusEnum.Continue;
            }
        }

        private void OnClickedFixErrors(object sender, MouseButtonEventArgs e)
        {
            var progress = this.DataContext as LayerProgress;

            if (progress != null)
            {
                // Fix and ignore get distinct statuses so whatever watches Status can tell the two
                // choices apart.
                progress.Status = LayerProgress.StatusEnum.FailedClickedFix;
            }
        }

        private void OnClickedIgnoreErrors(object sender, MouseButtonEventArgs e)
        {
            var progress = this.DataContext as LayerProgress;
            if (progress == null)
                return;

            progress.Status = LayerProgress.StatusEnum.FailedClickedIgnore;
        }

        private void OnClickPauseContinue(object sender, RoutedEventArgs e)
        {
            var progress = this.DataContext as LayerProgress;

            if (progress != null)
            {
                // Status is read when the queued callback runs, not at click time. Processing
                // becomes Pause, either paused state becomes Continue, and any other status is
                // left unchanged.
                this.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new SendOrPostCallback((state) =>
                    {
                        if (progress.Status == LayerProgress.StatusEnum.Processing)
                            progress.Status = LayerProgress.StatusEnum.Pause;
                        else if (progress.Status == LayerProgress.StatusEnum.PausedWithProgressBar || progress.Status == LayerProgress.StatusEnum.PausedWithText)
                            progress.Status = LayerProgress.StatusEnum.Continue;
                    }
                ), null);
            }
        }
    }
}
