// Stands in for LayerItemViewModel of the map API's toolkit (not in the tree): one layer in the legend, with its
// sub-layer items and its legend items.
using System.Collections.ObjectModel;

namespace ESRI.ArcGIS.Client.Toolkit.Primitives
{
    public class LayerItemViewModel : LegendItemViewModel
    {
        public LayerItemViewModel(Layer layer)
        {
            Layer = layer;
            Label = layer == null ? null : layer.ID;
            LayerType = layer == null ? null : layer.GetType().Name;
            LegendItems = new ObservableCollection<LegendItemViewModel>();
        }

        public Layer Layer { get; private set; }

        public string LayerType { get; set; }

        public ObservableCollection<LayerItemViewModel> LayerItems { get; set; }

        public ObservableCollection<LegendItemViewModel> LegendItems { get; set; }
    }
}
