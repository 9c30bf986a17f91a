/*
 * A map definition that can be set up in XAML. It keeps its layers, initial viewpoint and spatial
 * reference in dependency properties, so they can be bound and styled.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Markup;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Layers;

namespace Esri.ArcGISRuntime.Controls
{
    /// <summary>
    /// Child elements written inside a Map in XAML are placed in Layers.
    /// </summary>
    [ContentProperty("Layers")]
    public class Map : DependencyObject
    {
        public Map()
        {
            // Each Map gets its own collection here. A default value registered in the property
            // metadata would be one object shared by every Map.
            Layers = new LayerCollection();
        }

        public LayerCollection Layers
        {
            get { return (LayerCollection)GetValue(LayersProperty); }
            set { SetValue(LayersProperty, value); }
        }
        public static readonly DependencyProperty LayersProperty =
            DependencyProperty.Register("Layers", typeof(LayerCollection), typeof(Map), null);

        /// <summary>
        /// Lets XAML give the initial viewpoint as a string, which ViewpointConverter turns into a
        /// Viewpoint.
        /// </summary>
        [TypeConverter(typeof(ViewpointConverter))]
        public Viewpoint InitialViewpoint
        {
            get { return (Viewpoint)GetValue(InitialViewpointProperty); }
            set { SetValue(InitialViewpointProperty, value); }
        }
        public static readonly DependencyProperty InitialViewpointProperty =
            DependencyProperty.Register("InitialViewpoint", typeof(Viewpoint), typeof(Map), null);

        public SpatialReference SpatialReference
        {
          get { return (SpatialReference)GetValue(SpatialReferenceProperty); }
          set { SetValue(SpatialReferenceProperty, value); }
        }
        public static readonly DependencyProperty SpatialReferenceProperty =
          DependencyProperty.Register("SpatialReference", typeof(SpatialReference), typeof(Map), new PropertyMetadata(null));
    }
}
