namespace Esri.ArcGISRuntime.UI.Editing;

/// <summary>
/// Describes how the snap source set should be enabled or disabled using the applied rules.
/// </summary>
public enum SnapSourceEnablingBehavior
{
    /// <summary>
    /// Keep the respective check flags for both layer and sketch when
    /// snap types are set.
    /// </summary>
    Preserve,

    /// <summary>
    /// Determine check flags from defined rules when
    /// snap types are set.
    /// </summary>
    SetFromRules,
}
