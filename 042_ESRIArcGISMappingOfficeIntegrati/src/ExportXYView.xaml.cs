/*
 * Shows the export-coordinates view with the given view model as its data context.
 */
using System.Windows;
using System.Windows.Controls;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    /// <summary>
    /// Interaction logic for ExportXYView.xaml
    /// </summary>
    public partial class ExportXYView : UserControl
    {
        public ExportXYView(ExportXYViewModel viewModel)
        {
            // Setting the DataContext before InitializeComponent means the bindings in the markup
            // resolve against this view model as they load.
            this.DataContext = viewModel;
            InitializeComponent();
        }
    }
}
