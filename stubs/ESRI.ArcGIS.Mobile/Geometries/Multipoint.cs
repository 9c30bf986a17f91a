// Stand-in for the mobile GIS SDK: Multipoint (ESRI.ArcGIS.Mobile.Geometries).
namespace ESRI.ArcGIS.Mobile.Geometries
{
    public class Multipoint : Geometry
    {
        public override GeometryType GeometryType
        {
            get { return GeometryType.Multipoint; }
        }
    }
}
