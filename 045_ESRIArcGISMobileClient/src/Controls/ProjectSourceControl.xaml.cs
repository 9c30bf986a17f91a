/*
 * A user control that exposes the application's current package source as a read-only
 * ProjectSource property for binding. The constructor subscribes to the shared settings object.
 * Whenever that object reports that CurrentPackageSource changed, the control raises its own
 * PropertyChanged for ProjectSource, so bindings re-read the getter, which fetches the live value
 * from settings each time instead of caching it.
 */
#region using
using System.ComponentModel;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using ESRI.ArcGIS.Mobile.Client.ArcGisOnlineServices;
using ESRI.ArcGIS.Mobile.Client;
using ESRI.ArcGIS.Mobile.Router;
using ESRI.ArcGIS.Mobile.Client.Pages;
using ESRI.ArcGIS.Mobile.Client.Properties;
using ESRI.ArcGIS.Mobile.Client.Windows;


#endregion

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
    /// <summary>
    /// Interaction logic for ProjectSourceControl.xaml
    /// </summary>
    public partial class ProjectSourceControl : UserControl, INotifyPropertyChanged
    {
        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Members

        public ProjectSourceControl()
        {
            InitializeComponent();

            // The subscription ties this control to the application-wide settings instance, so
            // MobileApplication.Current must exist before the control is built.
            MobileApplication.Current.Settings.PropertyChanged += OnSettingsPropertyChanged;
        }

        private void OnSettingsPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "CurrentPackageSource")
            {
                PropertyChangedEventHandler handler = PropertyChanged;
                if (handler != null)
                    handler(this, new PropertyChangedEventArgs("ProjectSource"));
            }
        }        

        #endregion
        #region Properties
        public ProjectPackageSource ProjectSource
        {
            get
            {
                ProjectPackageSource source = MobileApplication.Current.Settings.CurrentPackageSource;

                return source;
            }
        }
        #endregion
    }
}
