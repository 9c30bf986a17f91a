/*
 * Names four JSON value categories: string, boolean, number and null.
 */
namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    public enum JsonValueType
    {
        String,
        Bool,
        Number,
        Null
    }
}
