using System;
using System.Collections.Generic;
using System.Windows;
using ESRI.ArcGIS.Client;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Attached properties and helpers used for clustering graphics layers.
    /// </summary>
    public static class ClusterExtensibility
    {
        /// <summary>
        /// Internal keys attached to graphics and layers by the clustering code.
        /// </summary>
        static internal readonly DependencyProperty ClusterProperty = DependencyProperty.RegisterAttached(
            "Cluster", typeof(IList<Graphic>), typeof(ClusterExtensibility), null);
        static internal readonly DependencyProperty ClusterLabelProperty = DependencyProperty.RegisterAttached(
            "ClusterLabel", typeof(bool), typeof(ClusterExtensibility), new PropertyMetadata(false));
        static internal readonly DependencyProperty ClusterSourceLayerProperty = DependencyProperty.RegisterAttached(
            "ClusterSourceLayer", typeof(GraphicsLayer), typeof(ClusterExtensibility), null);

        public static void SetClusterer(this GraphicsLayer layer, Clusterer clusterer)
        {
            // Invoke marshals the assignment to the layer's UI thread and blocks until it is done.
            layer.Dispatcher.Invoke(new Action(() => layer.Clusterer = clusterer));
        }

        // Propagates an attached property value to the layers that actually render the data.
        public static void PropagateAttachedProperty(DependencyObject o, DependencyPropertyChangedEventArgs args)
        {
            // Selection is per layer, so it is never copied to the inner layers.
            if (args.Property == LayerExtensibility.IsSelectedProperty) //ignore selection
                return;

            // The clustering check must come before the EmbeddedFeatureLayer check; otherwise a
            // clustering layer matching both types would take the wrong branch.
            if (o is ClusteringEmbeddedFeatureLayer) // Delegate to the internal source layer
                (o as ClusteringEmbeddedFeatureLayer).Source.SetValue(args.Property, args.NewValue);
            else if (o is EmbeddedFeatureLayer) // Delegate to the styling helper and the shadow cluster layer
            {
                ((o as EmbeddedFeatureLayer).StylingHelper as DependencyObject).SetValue(args.Property, args.NewValue);
                // The shadow cluster layer may be null; when it is, only the styling helper
                // receives the value.
                GraphicsLayer shadowLayer = (o as EmbeddedFeatureLayer).ShadowClusterLayer;
                if (shadowLayer != null)
                {
                    shadowLayer.SetValue(args.Property, args.NewValue);
                }
            }
        }
    }
}
