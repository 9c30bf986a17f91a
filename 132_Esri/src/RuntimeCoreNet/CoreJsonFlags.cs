/*
 * JSON option bits 1, 2 and 4 over None as zero; they can be OR-ed together.
 */
namespace RuntimeCoreNet
{
    internal enum CoreJsonFlags
    {
        None = 0,
        Geonormalize = 1 << 0,
        NoSpatialReferenceWithGeometry = 1 << 1,
        NoSymbolWithGraphic = 1 << 2
    }
}
