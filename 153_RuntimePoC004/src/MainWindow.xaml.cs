/*
 * Sets the local server's license when the window is built, then initializes the server and shows
 * a message box if the license status is not valid. After initialization completes, it starts a
 * local geoprocessing service from a package file and shows the error message if startup fails.
 */
using System.Windows;
using System.Windows.Controls;
using ESRI.ArcGIS.Client.Local;
using ESRI.ArcGIS.Client.Tasks;
using ESRI.ArcGIS.Client.Geometry;

namespace RuntimePoC_004
{
    public partial class MainWindow : System.Windows.Window
    {
        public MainWindow()
        {
            InitializeComponent();
            SetAndInitLicense();
        }

        private void SetAndInitLicense()
        {
            LocalServer.SetLicense("YOURLICENSE");
            LocalServer.InitializeAsync(() =>
            {
                if (LocalServer.LicenseStatus != LicenseStatus.Valid)
                {
                    MessageBox.Show("This ArcGIS Runtime license is not valid");
                }
            });

            LocalServer.InitializeCompleted += (sender, e) =>
            {
                // The service is created as a submit-job type, so its tasks run as asynchronous
                // jobs.
                var s = new LocalGeoprocessingService(@"C:\YOUR_PATH_TO_A_GPK\Model.gpk", GPServiceType.SubmitJob);
                s.StartAsync((LocalService ls) =>
                {
                    if (ls.Error != null)
                        MessageBox.Show(string.Format("{0}", ls.Error.Message));
                });
            };
        }
    }
}
