using System.Collections.Generic;

namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// Output parameters for areasAndLengths operation
    /// </summary>
    public class AreasAndLengths
    {
        /// <summary>
        /// The calculated areas.Values will be -1 if the input geometry is a polyline
        /// </summary>
        public List<double> Areas { get { return areas; } }

        /// <summary>
        /// The calculated lengths.Values will be -1 if the input geometry is a polygon
        /// </summary>
        public List<double> Lengths { get { return lengths; } }

        /// <summary>
        /// Areas and Lengths line up by index with the input geometries, and -1 marks a value that
        /// does not apply to that geometry type.
        /// </summary>
        private List<double> areas = new List<double>();
        private List<double> lengths = new List<double>();

    }
}
