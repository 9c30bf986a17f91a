using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// Indices into the corresponding geometry arrays.
    /// </summary>
    public class GeometryRelationPair 
    {
        /// <summary>
        /// Initializes a new instance of the GeometryRelationPair class.
        /// </summary>
        /// <param name="graphic1Index">Initial index in list of graphics</param>
        /// <param name="graphic2Index">Second index in list of graphics</param>
        public GeometryRelationPair(int graphic1Index, int graphic2Index)
        {
            // The indices are stored exactly as given, with no range or sign check, and they refer
            // to positions in the first and second geometry lists.
            Graphic1Index = graphic1Index;
            Graphic2Index = graphic2Index;
        }
        /// <summary>
        /// Gets the first index in the list of graphics.
        /// </summary>
        public int Graphic1Index { get; private set; }
        /// <summary>
        /// Gets the second index in the list of graphics
        /// </summary>
        public int Graphic2Index { get; private set; }
    }
}
