/*
 * Edits the routing street map dataset folder and tolerance held in the application settings. On
 * Loaded, it copies both values from MobileApplication.Current.Settings. The tolerance is stored
 * in feet but shown in meters when the unit system is metric. OK, also bound to Return, builds a
 * RoutingService from the entered values. If that service is invalid, OK shows an error and leaves
 * the page open. Otherwise it writes the path and tolerance back, converting meters to feet, and
 * raises Completed with NoError. Cancel, also bound to Escape, raises Completed with Canceled, and
 * a browse button fills the path from a folder dialog.
 */
using System;
using System.ComponentModel;
using System.Windows;
using ESRI.ArcGIS.Mobile.Client.Windows;
using ESRI.ArcGIS.Mobile.Client.Tasks.Routing;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.Routing
{
    public partial class RoutingSettingsPage : MobileApplicationPage, ISettingsPage
    {
        /// <summary>
        /// Assigned only in thePage_Loaded, and OnOkCommandExecute writes through it, so OK relies
        /// on the page having loaded first.
        /// </summary>
        private ApplicationSettings _settings;

        #region avariables and DependencyProperties
        public static readonly DependencyProperty StreetMapDatasetPathProperty = DependencyProperty.Register("StreetMapDatasetPath", typeof(string), typeof(RoutingSettingsPage));
        public static readonly DependencyProperty StreetMapToleranceProperty = DependencyProperty.Register("StreetMapTolerance", typeof(double), typeof(RoutingSettingsPage));
        public string StreetMapDatasetPath
        {
            get { return (string) GetValue(StreetMapDatasetPathProperty); }
            set { SetValue(StreetMapDatasetPathProperty, value); }
        }

        public double StreetMapTolerance
        {
            get { return Convert.ToDouble(GetValue(StreetMapToleranceProperty)); }
            set
            {
                // Keeps the value between 0 and 50,000,000. For example, 60,000,000 stores
                // 50,000,000, -12 stores 12, and 0 falls to the last branch and stores 0.
                if (value > 50000000)
                    SetValue(StreetMapToleranceProperty, 50000000.0);
                else if (value > 0)
                    SetValue(StreetMapToleranceProperty, value);
                else
                    SetValue(StreetMapToleranceProperty, Math.Abs(value));
            }
        }
        #endregion

        #region constructors
        public RoutingSettingsPage()
        {
            Title = Properties.Resources.RoutingSetting;
            Note = Properties.Resources.RoutingSettingsNote;

            // Loads the page icon from the client assembly's resources by pack URI.
            Uri iconUri = new Uri(string.Format(@"pack://application:,,,/ESRI.ArcGIS.Mobile.Client;Component/Images/{0}", "Route_B_32.png"));
            ImageSource = new System.Windows.Media.Imaging.BitmapImage(iconUri);
            
            BackCommands.Add(CancelCommand);
            ForwardCommands.Add(OkCommand);

            // Escape and Return run the same commands as the back and forward buttons.
            InputBindings.Add(new System.Windows.Input.KeyBinding(CancelCommand, new System.Windows.Input.KeyGesture(System.Windows.Input.Key.Escape)));
            InputBindings.Add(new System.Windows.Input.KeyBinding(OkCommand, new System.Windows.Input.KeyGesture(System.Windows.Input.Key.Return)));
            
            InitializeComponent();
        }
        #endregion

        #region Command event handlers
        protected override void OnCancelCommandExecute()
        {
            OnCompleted(CompletedStatus.Canceled);
        }

        protected override void OnOkCommandExecute()
        {
            // The int cast truncates, so 12.9 is checked as 12, while the setting below keeps the
            // full double value.
            RoutingService service = new RoutingService(StreetMapDatasetPath, (int)StreetMapTolerance);
            if (!service.IsValid)
            {
                ESRI.ArcGIS.Mobile.Client.Windows.MessageBox.ShowDialog(Properties.Resources.InvalidRouteFile, Properties.Resources.Error, MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            else
            {
                _settings.StreetMapDatasetPath = StreetMapDatasetPath;

                // Settings keep feet, so a metric entry in meters is multiplied back; for example,
                // 10 m is stored as 32.8084 ft.
                if (_settings.UnitSystem == ScaleBarUnitSystem.Metric)
                    _settings.StreetMapTolerance = StreetMapTolerance * 3.28084;  //Feet
                else 
                    _settings.StreetMapTolerance = StreetMapTolerance;
                
                OnCompleted(CompletedStatus.NoError);
            }
        }
        #endregion

        #region Event Handlers

        private void thePage_Loaded(object sender, RoutedEventArgs e)
        {
            _settings = MobileApplication.Current.Settings;          
            StreetMapDatasetPath = _settings.StreetMapDatasetPath;
            if (_settings.UnitSystem == ScaleBarUnitSystem.Metric)
            {
                // Converts stored feet to meters for display; for example, 100 ft shows as 30.48.
                StreetMapTolerance = _settings.StreetMapTolerance * 0.3048;
                ToleranceUnitsTextBlock.Text = Properties.Resources.Meters;
            }
            else
            {
                StreetMapTolerance = _settings.StreetMapTolerance;
                ToleranceUnitsTextBlock.Text = Properties.Resources.Feet;
            }            
        }
        #endregion

        #region Events      

        public event EventHandler<CompletedEventArgs> Completed;

        private void OnCompleted(CompletedStatus status)
        {
            // Copies the handler to a local so an unsubscribe between the null check and the call
            // cannot leave it null.
            var handler = Completed;
            if (handler != null) handler(this, new CompletedEventArgs(status));
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            FolderBrowserWindow dialog = new FolderBrowserWindow();
            dialog.Owner = Application.Current.MainWindow;
            dialog.Title = Properties.Resources.ChooseFolder;
            dialog.Note  = Properties.Resources.SelectStreetmapDataFolder;
            dialog.NewFolderButtonVisibility = Visibility.Collapsed;
            dialog.AllowInlineEdit = false;
            dialog.TextBoxVisibility = Visibility.Visible;
            var result = dialog.ShowDialog();
            // ShowDialog returns bool?, and only an explicit false is ignored, so a null result
            // also takes SelectedPath.
            if (result != false)
                StreetMapDatasetPath = dialog.SelectedPath;
        }
        #endregion
    }
}
