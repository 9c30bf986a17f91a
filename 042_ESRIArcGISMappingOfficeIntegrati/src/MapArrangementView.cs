/*
 * WPF window that binds to a MapArrangementViewModel and hands button clicks to it.
 */
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;
using System;
using System.Windows;
using System.Windows.Controls;
using ESRI.ArcGIS.Mapping.OfficeIntegration;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    /// <summary>
    /// Interaction logic for MapArrangementView.xaml
    /// </summary>
    public partial class MapArrangementView : Window
    {
        private MapArrangementViewModel _viewModel;

        public MapArrangementView(MapArrangementViewModel viewModel)
        {
            // DataContext is set before InitializeComponent, so bindings created from XAML resolve
            // against the view model immediately.
            this.DataContext = viewModel;
            _viewModel = viewModel;
            InitializeComponent();

            // Put window in focus so key down event can work
            this.Focus();
        }

        private void ButtonGotoMap_Click(Object sender, RoutedEventArgs e)
        {
            // The clicked button's Tag carries the map authoring id; the window closes after the
            // view model navigates to that map.
            Button btn = sender as Button;
            if (btn != null)
            {
                string mapAuthoringId = btn.Tag.ToString();
                _viewModel.GotoMap(mapAuthoringId);
                this.Close();
            }
        }

        private void ButtonArrangement_Click(Object sender, RoutedEventArgs e)
        {
            Button btn = sender as Button;
            if (btn != null)
            {
                string Ids = btn.Tag.ToString();
            }
        }
    }
}
