using System.Collections.Generic;
using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// Represents parameters for the buffer operation.
    /// </summary>
    public class BufferParameters
    {
        /// <summary>
        /// List of geometries to buffer
        /// </summary>
        public List<Graphic> Features { get { return features; } }

        /// <summary>
        /// The distances that each graphic should be buffered.
        /// </summary>
        public List<double> Distances { get { return distances; } }

        /// <summary>
        /// BufferSpatialReference provides a common basis for placing geometries in a 
        /// three-dimensional space(with x,y,z coordinates), enabling you to buffer them in meters,
        /// miles, decimal degrees or other units.You can buffer a variety of geometry types 
        /// - points, polylines, and polygons - and control the distance and units of the buffer.
        /// </summary>
        public SpatialReference BufferSpatialReference { get; set; }

        /// <summary>
        /// The spatial reference of the output geometries
        /// </summary>
        public SpatialReference OutSpatialReference { get; set; }

        /// <summary>
        /// Determines if all buffer polygons for each input 
        /// geometry should be unioned to a single polygon
        /// </summary>
        public bool UnionResults { get; set; }


        /// <summary>
        /// If a spatial reference is specified, then use this parameter
        /// to set the output distance unit.
        /// </summary>
        public LinearUnit? Unit { get; set; }

        /// <summary>
        /// If the buffer spatialReference is a projected coordinate system
        /// then the buffer can be geodesic
        /// </summary>
        public bool Geodesic { get; set; }

        /// <summary>
        /// Features and Distances are read-only lists that are filled in place. A distance applies
        /// to each graphic, so both lists are expected to hold matching entries.
        /// </summary>
        private List<Graphic> features = new List<Graphic>();
        private List<double> distances = new List<double>();
    }
}
