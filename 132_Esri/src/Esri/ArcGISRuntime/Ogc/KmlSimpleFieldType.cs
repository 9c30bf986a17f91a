namespace Esri.ArcGISRuntime.Ogc
{
    /// <summary>
    /// Written from its callers: members and values as in CoreKMLSimpleFieldType, which callers cast to and from this enum.
    /// </summary>
    public enum KmlSimpleFieldType
    {
        Boolean = 0,
        Int16 = 1,
        Uint16 = 2,
        Int32 = 3,
        Uint32 = 4,
        Int64 = 5,
        Uint64 = 6,
        Float32 = 7,
        Float64 = 8,
        DateOnly = 9,
        Date = 10,
        String = 11
    }
}
