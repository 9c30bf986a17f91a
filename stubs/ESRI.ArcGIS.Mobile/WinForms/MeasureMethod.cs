// Stand-in for the mobile GIS SDK: MeasureMethod (ESRI.ArcGIS.Mobile.WinForms).
namespace ESRI.ArcGIS.Mobile.WinForms
{
    public enum MeasureMethod
    {
        Distance,
        Length,
        Area
    }
}
