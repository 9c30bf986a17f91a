// Written from its callers; values follow CoreLineOfSightTargetVisibility, which LineOfSight casts it from.
namespace Esri.ArcGISRuntime.UI.GeoAnalysis
{
    /// <summary>
    /// Whether the target of a line of sight can be seen.
    /// </summary>
    public enum LineOfSightTargetVisibility
    {
        Visible = 0,
        Obstructed = 1,
        Unknown = 2,
    }
}
