using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// Base class of the graphics clusterers: groups graphics that are close together on screen and
    /// reports the result through ClusteringCompleted.
    /// </summary>
    public abstract class Clusterer : DependencyObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Attached to a cluster graphic: the graphics it stands for.
        /// </summary>
        public static readonly DependencyProperty ClusterProperty =
            DependencyProperty.RegisterAttached("Cluster", typeof(IList<Graphic>), typeof(Clusterer), null);

        /// <summary>
        /// Attached to a cluster's element: the names of its child elements.
        /// </summary>
        public static readonly DependencyProperty ClusterChildElementsProperty =
            DependencyProperty.RegisterAttached("ClusterChildElements", typeof(string), typeof(Clusterer), null);

        public static string GetClusterChildElements(DependencyObject d)
        {
            return d == null ? null : d.GetValue(ClusterChildElementsProperty) as string;
        }

        public static void SetClusterChildElements(DependencyObject d, string value)
        {
            d.SetValue(ClusterChildElementsProperty, value);
        }

        /// <summary>
        /// Raised with the clustered graphics.
        /// </summary>
        public event EventHandler<ClusterEventArgs> ClusteringCompleted;

        /// <summary>
        /// Cancels a running cluster operation.
        /// </summary>
        public abstract void CancelAsync();

        /// <summary>
        /// Clusters the graphics at the map resolution.
        /// </summary>
        public abstract void ClusterGraphicsAsync(IEnumerable<Graphic> graphics, double resolution);

        /// <summary>
        /// Clusters the layer's graphics by their display geometry (the geometry projected to the
        /// map).
        /// </summary>
        internal void ClusterGraphicsAsyncInternal(IEnumerable<GraphicsLayer.DisplayGraphic> graphics, double resolution)
        {
            ClusterGraphicsAsync(graphics == null ? null : graphics.Select(dg => (Graphic)new DGraphic(dg)).ToList(), resolution);
        }

        /// <summary>
        /// Raised when a property of the clusterer changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            var h = PropertyChanged;
            if (h != null) h(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// Raises ClusteringCompleted with the clustered graphics.
        /// </summary>
        protected void OnClusteringCompleted(GraphicCollection clusteredGraphics)
        {
            var h = ClusteringCompleted;
            if (h != null) h(this, new ClusterEventArgs(clusteredGraphics));
        }

        /// <summary>
        /// Carries the clustered graphics.
        /// </summary>
        public sealed class ClusterEventArgs : EventArgs
        {
            internal ClusterEventArgs(GraphicCollection clusteredGraphics)
            {
                Clusters = clusteredGraphics;
            }

            /// <summary>
            /// Gets the clustered graphics.
            /// </summary>
            public GraphicCollection Clusters { get; private set; }
        }
    }
}
