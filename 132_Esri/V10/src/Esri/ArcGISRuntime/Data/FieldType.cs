namespace Esri.ArcGISRuntime.Data
{
    /// <summary>
    /// The types of a field; the REST names are "esriFieldType" + Short, Integer, Long, Guid,
    /// Float, Double, Date, String, OID, GlobalID, Blob, Geometry, Raster, XML. Written from its
    /// callers; the values follow the native core's field types.
    /// </summary>
    public enum FieldType
    {
        Unknown = 0,
        Int16 = 1,
        Int32 = 2,
        Int64 = 3,
        Guid = 4,
        Float32 = 5,
        Float64 = 6,
        Date = 7,
        Text = 8,
        Oid = 9,
        GlobalID = 10,
        Blob = 11,
        Geometry = 12,
        Raster = 13,
        Xml = 14
    }
}
