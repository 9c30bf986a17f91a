/*
 * Builds the toast's WPF view, binding it to the given view model and taking its flow direction
 * from the shared right-to-left helper.
 */
using System.Windows;
using System.Windows.Controls;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Core
{
    public partial class ToastView : UserControl
    {
        public ToastView(ToastViewModel viewModel)
        {
            FlowDirection = RTLHelper.Instance.FlowDirection;
            this.DataContext = viewModel;
            InitializeComponent();
        }
    }
}
