namespace Esri.ArcGISRuntime.UtilityNetworks;

/// <summary>
/// Describes the connectivity policies for <see cref="UtilityNetworkRule"/>.
/// </summary>
public enum UtilityConnectivityPolicy
{
    /// <summary>
    /// Default value.
    /// </summary>
    None = -1,

    /// <summary>
    /// The rule is satisfied if an edge feature connects to any vertex on the associated junction feature.
    /// </summary>
    AnyVertex,

    /// <summary>
    /// The rule is satisfied if an edge feature's endpoints are coincident with two different junction vertices.
    /// </summary>
    EndVertex,
}
