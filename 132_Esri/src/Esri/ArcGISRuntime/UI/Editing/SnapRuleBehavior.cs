namespace Esri.ArcGISRuntime.UI.Editing;

using Esri.ArcGISRuntime.UtilityNetworks;

/// <summary>
/// Describes the valid usages of the applied rules.
/// </summary>
public enum SnapRuleBehavior
{
    /// <summary>
    /// No behavior is applied.
    /// </summary>
    None,

    /// <summary>
    /// The applied rules describe a boundary for snapping.
    /// The applied rules must be of a supported type. Currently,
    /// the only type of rules which can be supported are <see cref="UtilityAssociationsFilter"/>. When
    /// snapping, the snap sources must qualify as outlined by the rules. Additionally,
    /// <see cref="SnapSourceInfo.SnapSourceKind"/> is set by the applied rules as opposed to the the actual
    /// attributes of the physical feature.
    /// </summary>
    RulesLimitSnapping,

    /// <summary>
    /// The applied rules describe a boundary for snapping.
    /// The applied rules must be of a supported type. Currently,
    /// the only type of rules which can be supported are <see cref="UtilityAssociationsFilter"/>. When
    /// snapping, the snap sources must be outside the scope of the rules. In other words, the rules
    /// describe the scenario where snapping is not possible.
    /// </summary>
    RulesPreventSnapping,
}
