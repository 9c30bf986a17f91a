// Stand-in for the mobile GIS SDK: IGeometry (ESRI.ArcGIS.Mobile.Geometries).
namespace ESRI.ArcGIS.Mobile.Geometries
{
    public interface IGeometry
    {
        GeometryType GeometryType { get; }

        bool IsEmpty { get; }

        Envelope Extent { get; }
        System.Collections.Generic.IList<CoordinateCollection> Parts { get; }
    }
}
