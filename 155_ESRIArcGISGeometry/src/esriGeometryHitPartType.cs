// Written from its callers.
namespace ESRI.ArcGIS.Geometry
{
    public enum esriGeometryHitPartType
    {
        /// <summary>
        /// Zero is None, so a default-initialized field or a new array element reads as
        /// esriGeometryPartNone.
        /// </summary>
        esriGeometryPartNone = 0,
        esriGeometryPartBoundary = 1,
        esriGeometryPartCentroid = 2,
        esriGeometryPartEndpoint = 3,
        esriGeometryPartVertex = 4,
    }
}
