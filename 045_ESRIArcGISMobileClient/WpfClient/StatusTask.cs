/*
 * A task that, when run, moves the application to its status page, building that page on the first
 * run.
 */
namespace ESRI.ArcGIS.Mobile.Client.Tasks.Status
{
    /// <summary>
    /// Tablet task showing the device's battery and network status.
    /// </summary>
    public class StatusTask : Task
    {
        private StatusPage _statusPage;

        public StatusTask()
        {
            Name = Properties.Resources.Status;
            Description = Properties.Resources.ViewDeviceStatus;
        }

        public override void Execute()
        {
            // The page is built once and reused, so later runs return to the same page.
            if (_statusPage == null)
                _statusPage = new StatusPage(this);
            MobileApplication.Current.Transition(_statusPage);
        }
    }
}
