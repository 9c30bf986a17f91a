// Stands in for the control Legend of the map API's toolkit (not in the tree): its type is used by the
// design-time type handles; the Office add-in's legend (043) binds a map and templates to it and listens to
// Refreshed, raised with one item per layer of the map.
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using ESRI.ArcGIS.Client.Toolkit.Primitives;

namespace ESRI.ArcGIS.Client.Toolkit
{
    public class Legend : Control
    {
        public static readonly DependencyProperty MapProperty =
            DependencyProperty.Register("Map", typeof(Map), typeof(Legend), new PropertyMetadata(null, OnMapChanged));

        public static readonly DependencyProperty LayerItemsModeProperty =
            DependencyProperty.Register("LayerItemsMode", typeof(Mode), typeof(Legend), new PropertyMetadata(Mode.Flat));

        public static readonly DependencyProperty LayerTemplateProperty =
            DependencyProperty.Register("LayerTemplate", typeof(DataTemplate), typeof(Legend), new PropertyMetadata(null));

        public static readonly DependencyProperty LegendItemTemplateProperty =
            DependencyProperty.Register("LegendItemTemplate", typeof(DataTemplate), typeof(Legend), new PropertyMetadata(null));

        public Legend()
        {
            LayerItems = new ObservableCollection<LayerItemViewModel>();
        }

        public Map Map
        {
            get { return (Map)GetValue(MapProperty); }
            set { SetValue(MapProperty, value); }
        }

        public Mode LayerItemsMode
        {
            get { return (Mode)GetValue(LayerItemsModeProperty); }
            set { SetValue(LayerItemsModeProperty, value); }
        }

        public DataTemplate LayerTemplate
        {
            get { return (DataTemplate)GetValue(LayerTemplateProperty); }
            set { SetValue(LayerTemplateProperty, value); }
        }

        public DataTemplate LegendItemTemplate
        {
            get { return (DataTemplate)GetValue(LegendItemTemplateProperty); }
            set { SetValue(LegendItemTemplateProperty, value); }
        }

        public ObservableCollection<LayerItemViewModel> LayerItems { get; private set; }

        public event EventHandler<RefreshedEventArgs> Refreshed;

        /// <summary>
        /// Runs synchronously and raises Refreshed at once for each layer, always with a null
        /// Error; the toolkit's Legend raises it after each layer's legend info loads, and may
        /// report an error.
        /// </summary>
        public void Refresh()
        {
            LayerItems.Clear();
            Map map = Map;
            if (map == null)
                return;
            foreach (Layer layer in map.Layers)
            {
                var item = new LayerItemViewModel(layer);
                LayerItems.Add(item);
                var handler = Refreshed;
                if (handler != null)
                    handler(this, new RefreshedEventArgs(item, null));
            }
        }

        private static void OnMapChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((Legend)d).Refresh();
        }

        public enum Mode
        {
            Flat,
            Tree
        }

        public sealed class RefreshedEventArgs : EventArgs
        {
            internal RefreshedEventArgs(LayerItemViewModel layerItem, Exception error)
            {
                LayerItem = layerItem;
                Error = error;
            }

            public LayerItemViewModel LayerItem { get; private set; }

            public Exception Error { get; private set; }
        }
    }
}
