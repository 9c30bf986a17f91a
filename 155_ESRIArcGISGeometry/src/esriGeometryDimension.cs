// Written from its callers.
namespace ESRI.ArcGIS.Geometry
{
    public enum esriGeometryDimension
    {
        /// <summary>
        /// The numbers are explicit, so they can't shift if members are reordered. Dimension n is n
        /// + 1; for example, esriGeometry2Dimension is 3.
        /// </summary>
        esriGeometryNoDimension = 0,
        esriGeometry0Dimension = 1,
        esriGeometry1Dimension = 2,
        esriGeometry2Dimension = 3,
    }
}
