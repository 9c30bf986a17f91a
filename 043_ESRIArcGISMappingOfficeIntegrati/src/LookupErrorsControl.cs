// Written from its callers.
using System.Windows;
using System.Windows.Controls;
using ESRI.ArcGIS.Client;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// The fix-locations tab: lists the rows of the map's layers that could not be located (its view
    /// model reads them from the map).
    /// </summary>
    public class LookupErrorsControl : UserControl
    {
        public static readonly DependencyProperty MapProperty =
            DependencyProperty.Register("Map", typeof(Map), typeof(LookupErrorsControl), new PropertyMetadata(null, OnMapChanged));

        public LookupErrorsControl()
        {
            ViewModel = new LookupErrorsViewModel();
            DataContext = ViewModel;
            Content = new ItemsControl { ItemsSource = null };
        }

        public LookupErrorsViewModel ViewModel { get; private set; }

        public Map Map
        {
            get { return (Map)GetValue(MapProperty); }
            set { SetValue(MapProperty, value); }
        }

        private static void OnMapChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = (LookupErrorsControl)d;
            var map = e.NewValue as Map;
            control.ViewModel.Map = map;
            ((ItemsControl)control.Content).ItemsSource = map == null ? null : MapExtensibility.GetLayerErrorInfo(map);
        }
    }
}
