// Stand-in for the mobile GIS SDK: FeaturesChangedType (ESRI.ArcGIS.Mobile).
namespace ESRI.ArcGIS.Mobile
{
    /// <summary>
    /// What happened to the features of a source. The stand-in raises Added, AttributesChanged
    /// (and GeometryChanged) and Deleted; the other names are ones the client tests for.
    /// </summary>
    public enum FeaturesChangedType
    {
        Added,
        AttributesChanged,
        GeometryChanged,
        Deleted,
        Changed,
        ConclusiveAttached,
        Critical,
        Discarded,
        Edited,
        FSDetach,
        FeaturesDeleted,
        FeaturesInserted,
        FeaturesUpdated,
        Inserted,
        Invalidate,
        Reconciled,
        Removed,
        Replaced,
        Update,
        Updated
    }
}
