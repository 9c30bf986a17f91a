// Stand-in for the mobile GIS SDK: EditState (ESRI.ArcGIS.Mobile.FeatureCaching).
namespace ESRI.ArcGIS.Mobile.FeatureCaching
{
    /// <summary>
    /// Edit state of a cached feature. The client uses several names for the same states:
    /// Added/Inserted/New for created features, Modified/Updated for changed ones,
    /// Current/Unedited/Unmodified for untouched ones; synonyms share one value.
    /// </summary>
    public enum EditState
    {
        Unknown,
        Unspecified,
        Current,
        Unedited = Current,
        Unmodified = Current,
        New,
        Added = New,
        Inserted = New,
        Modified,
        Updated = Modified,
        Deleted,
        Acknowledged,
        Ignore
    }
}
