/*
 * Dialog that takes a bearing and a distance for an offset location and keeps both in an
 * OffsetViewModel, which is also its DataContext. On load it focuses the bearing box and picks a
 * default distance unit if none is set. OK closes the dialog only when the distance is valid.
 * Callers read the entered values through ViewModel after ShowDialog returns true.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ESRI.ArcGIS.Mobile.SpatialReferences;
using ESRI.ArcGIS.Mobile.Client.Properties;
using ESRI.ArcGIS.Mobile.Client.Windows;
using System.Globalization;
using MessageBox = ESRI.ArcGIS.Mobile.Client.Windows.MessageBox;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.CollectFeatures
{
    public partial class OffsetLocationWindow : Window
    {
        /// <summary>
        /// Registered as a dependency property so the window's markup can bind a title text to it.
        /// </summary>
        public static readonly DependencyProperty CaptionProperty =
            DependencyProperty.Register("Caption",
                                        typeof(string),
                                        typeof(OffsetLocationWindow));

        private OffsetViewModel _viewModel = new OffsetViewModel();

        public OffsetLocationWindow()
        {
            InitializeComponent();
            DataContext = _viewModel;
        }

        public string Caption
        {
            get
            {
                return (string)GetValue(CaptionProperty);
            }
            set
            {
                SetValue(CaptionProperty, value);
            }
        }

        internal OffsetViewModel ViewModel
        {
            get
            {
                return _viewModel;
            }
        }

        private void offsetWindow_Loaded(object sender, RoutedEventArgs e)
        {
            _bearingTextBox.SelectAll();
            _bearingTextBox.Focus();

            // A unit the caller set beforehand is kept; only a missing one defaults to meters in
            // metric regions and feet in the others.
            if (_viewModel.DistanceUnit == null)
            {
                if (RegionInfo.CurrentRegion.IsMetric)
                {
                    _viewModel.DistanceUnit = Unit.Meter;
                }
                else
                {
                    _viewModel.DistanceUnit = Unit.Foot;
                }
            }
        }

        /// <summary>
        /// Lets the user drag the window by pressing anywhere on it.
        /// </summary>
        private void offsetWindow_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            DragMove();
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            // A missing unit, NaN, zero or a negative distance shows an error and leaves the
            // dialog open; for example, a distance of 0 is rejected, while 0.5 is accepted.
            if (_viewModel == null || _viewModel.DistanceUnit == null || double.IsNaN(_viewModel.Distance) || _viewModel.Distance <= 0)
            {
                MessageBox.ShowDialog(ESRI.ArcGIS.Mobile.Client.Properties.Resources.InvalidDistanceDescription, ESRI.ArcGIS.Mobile.Client.Properties.Resources.InvalidDistance, MessageBoxButton.OK, MessageBoxImage.Hand);

                return;
            }

            // Setting DialogResult to true closes a window opened with ShowDialog and makes that
            // call return true.
            DialogResult = true;
        }
    }
}
