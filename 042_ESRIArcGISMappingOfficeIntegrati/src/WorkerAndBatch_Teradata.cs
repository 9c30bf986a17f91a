/*
 * Defines the batch container and the per-row record shared by the geometry generators. A row
 * carries its attributes, geometry, flags and spreadsheet row index, which generators use to match
 * results and to report failures.
 */
using System.Collections.Generic;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Tasks;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;
using Polygon = ESRI.ArcGIS.Client.Geometry.Polygon;
using Polyline = ESRI.ArcGIS.Client.Geometry.Polyline;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    public class Batch
    {
        private readonly int capacity;
        public Batch(int capacity)
        {
            this.capacity = capacity;
            Graphics = new List<GraphicThreadSafe>();
        }
        public List<GraphicThreadSafe> Graphics { get; set; }

        public bool IsFull
        {
            // A capacity of zero or less makes a batch full from the start.
            get { return Graphics.Count >= capacity; }
        }
    }

    public class GraphicThreadSafe
    {
        public IDictionary<string, object> Attributes { get; set; }
        public ESRI.ArcGIS.Client.Geometry.Geometry Geometry { get; set; }
        public bool IsGeoLocated { get; set; }
        public bool IsCancelled { get; set; }
        public int RowIndex { get; set; }

        /// <summary>
        /// Copies each attribute entry into a new Graphic along with the geometry. The row index
        /// and flags are not carried over.
        /// </summary>
        public Graphic ToGraphic()
        {
            Graphic graphic = new Graphic { Geometry = Geometry };
            foreach (KeyValuePair<string, object> pair in Attributes)
            {
                graphic.Attributes[pair.Key] = pair.Value;
            }
            return graphic;
        }
    }
}
