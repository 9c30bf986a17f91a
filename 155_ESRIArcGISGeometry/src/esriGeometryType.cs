// Written from its callers.
namespace ESRI.ArcGIS.Geometry
{
    public enum esriGeometryType
    {
        /// <summary>
        /// Every member has an explicit number running from 0 to 18 without gaps. A
        /// default-initialized value reads as esriGeometryNull, and inserting a name between others
        /// does not renumber the rest.
        /// </summary>
        esriGeometryNull = 0,
        esriGeometryAny = 1,
        esriGeometryBezier3Curve = 2,
        esriGeometryCircularArc = 3,
        esriGeometryEllipticArc = 4,
        esriGeometryEnvelope = 5,
        esriGeometryLine = 6,
        esriGeometryMultiPatch = 7,
        esriGeometryMultipoint = 8,
        esriGeometryPath = 9,
        esriGeometryPoint = 10,
        esriGeometryPolygon = 11,
        esriGeometryPolyline = 12,
        esriGeometryRay = 13,
        esriGeometryRing = 14,
        esriGeometrySphere = 15,
        esriGeometryTriangleFan = 16,
        esriGeometryTriangleStrip = 17,
        esriGeometryTriangles = 18,
    }
}
