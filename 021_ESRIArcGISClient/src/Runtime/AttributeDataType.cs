namespace ESRI.ArcGIS.Client.Runtime
{
    /// <summary>
    /// The type tag written before each attribute value sent to the native graphics layer.
    /// </summary>
    internal enum AttributeDataType : byte
    {
        Null = 0,
        String = 1,
        Double = 2,
        Integer = 3,
        Date = 4
    }
}
