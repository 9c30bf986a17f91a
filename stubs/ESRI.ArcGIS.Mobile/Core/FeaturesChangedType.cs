// Stand-in for the mobile GIS SDK: FeaturesChangedType (ESRI.ArcGIS.Mobile).
namespace ESRI.ArcGIS.Mobile
{
    /// <summary>
    /// What happened to the features of a source. The stand-in raises Added, AttributesChanged
    /// (and GeometryChanged) and Deleted; synonyms the client tests for
    /// (Inserted, Removed, Changed, ...) share the value of the kind they name.
    /// </summary>
    public enum FeaturesChangedType
    {
        Added,
        GeometryChanged,
        Deleted,
        ConclusiveAttached,
        Critical,
        Discarded,
        Edited,
        FSDetach,
        Invalidate,
        Reconciled,
        Replaced,
        Updated,
        AttributesChanged = Updated,
        Changed = Updated,
        FeaturesDeleted = Deleted,
        FeaturesInserted = Added,
        FeaturesUpdated = Updated,
        Inserted = Added,
        Removed = Deleted,
        Update = Updated
    }
}
