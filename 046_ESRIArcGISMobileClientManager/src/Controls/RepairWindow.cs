using System.Windows;
using ESRI.ArcGIS.Mobile.ClientManager.Models;
using ESRI.ArcGIS.Mobile.ClientManager.Models.MapLayerModels;
using ESRI.ArcGIS.Mobile.ClientManager.Properties;

namespace ESRI.ArcGIS.Mobile.ClientManager.Controls
{
    /// <summary>
    /// The dialog that repairs a project's broken map layers: it lists the layers the project
    /// finds invalid, with the chosen one selected, in a RepairDatasources panel. Its size is kept
    /// in the user's settings.
    /// </summary>
    public class RepairWindow : Window
    {
        private readonly RepairDatasources _repairDatasources = new RepairDatasources();

        public RepairWindow()
        {
            Width = Custom.Default.RepairWindowWidth;
            Height = Custom.Default.RepairWindowHeight;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            Content = _repairDatasources;
            Closed += (sender, e) =>
            {
                Custom.Default.RepairWindowWidth = ActualWidth;
                Custom.Default.RepairWindowHeight = ActualHeight;
            };
        }

        public ProjectDocument ProjectDocument
        {
            get { return _repairDatasources.ProjectDocument; }
            set
            {
                _repairDatasources.ProjectDocument = value;
                _repairDatasources.lstSources.ItemsSource = value == null ? null : value.ValidateDataSources();
            }
        }

        public MapLayerModel SelectedMapLayerModel
        {
            get { return _repairDatasources.SelectedMapLayerModel; }
            set { _repairDatasources.SelectedMapLayerModel = value; }
        }
    }
}
