using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.Geometry;
using System;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
#if OTHER_VERSION_CLUSTER // derives from MapPoint, which the map API seals; nothing creates it
    /// <summary>
    /// A point that groups the graphics falling into one cluster cell.
    /// </summary>
    internal class Cluster : MapPoint
    {
        /// <summary>
        /// Gets the number of graphics in the cluster.
        /// </summary>
        public int Count
        {
            // Count is read from Graphics each time, so it follows graphics added after
            // construction and a replaced collection.
            get { return Graphics.Count; }
        }

        public int cx { get; set; }

        public int cy { get; set; }

        public Cluster(double x, double y, int cx, int cy)
            : base(x, y)
        {
            this.cx = cx;
            this.cy = cy;
            // A new cluster starts with an empty collection, so Count is 0 until graphics are
            // added.
            Graphics = new GraphicCollection();
        }

        /// <summary>
        /// Gets or sets the graphics in the cluster.
        /// </summary>
        public GraphicCollection Graphics { get; set; }
    }

#endif

    public class ClusterEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets the clusters that triggered the event.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Graphic> Clusters { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ClusterEventArgs"/> class.
        /// </summary>
        /// <param name="clusters">The clusters that triggered the event.</param>
        public ClusterEventArgs(System.Collections.Generic.IEnumerable<Graphic> clusters)
        {
            this.Clusters = clusters;
        }
    }

    /// <summary>
    /// Derived PointDataSource to be able to add fields from complex objects to the generated graphics
    /// </summary>
    public class PointDataSourceEx : ESRI.ArcGIS.Client.PointDataSource
    {
        /// <summary>
        /// This is called by OnDataContext (base class) for each datacontext object.
        /// </summary>
        /// <param name="dataContext">
        ///     The data context object.
        /// </param>
        /// <returns>
        ///     Returns the new DataObject
        /// </returns>
        protected override ESRI.ArcGIS.Client.GraphicsDataSource.DataObject CreateDataPoint(object dataContext)
        {
            ESRI.ArcGIS.Client.GraphicsDataSource.DataObject dataObject = base.CreateDataPoint(dataContext);
            // Attributes are copied only when the base stored the source graphic itself under
            // "DataContext". Both sides are typed object, so == compares references, not values.
            if (dataContext is Graphic && dataObject.Graphic.Attributes["DataContext"] == dataContext)
            {
              foreach (System.Collections.Generic.KeyValuePair<string, object> pair in (dataContext as Graphic).Attributes)
              {
                  // Each source attribute goes in under its own key. The generated graphic is
                  // expected not to hold these keys yet.
                  dataObject.Graphic.Attributes.Add(pair.Key, pair.Value);
              }
              // The wrapper entry is dropped after copying, so the graphic exposes the source's
              // fields instead of the source object.
              dataObject.Graphic.Attributes.Remove("DataContext");
            }

            return dataObject;
        }
    }

}
