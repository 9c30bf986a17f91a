// Stand-in for the mobile GIS SDK: ColumnErrorCode (ESRI.ArcGIS.Mobile.FeatureCaching).
namespace ESRI.ArcGIS.Mobile.FeatureCaching
{
    /// <summary>
    /// Why a value of a row's column is not allowed.
    /// </summary>
    public enum ColumnErrorCode
    {
        NoError,
        UnknownError,
        NullValueNotAllowed,
        InvalidColumnType,
        InvalidColumnSubtype,
        InvalidGeometryType,
        InvalidStringLength,
        InvalidDomainValue
    }
}
