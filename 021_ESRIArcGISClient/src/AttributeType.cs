/*
 * Byte-sized attribute type codes starting at 1: String 1 through Bool 5.
 */
namespace ESRI.ArcGIS.Client
{
    internal enum AttributeType : byte
    {
        String = 1,

        Int32,

        Int64,

        Double,

        Bool,
    }
}
