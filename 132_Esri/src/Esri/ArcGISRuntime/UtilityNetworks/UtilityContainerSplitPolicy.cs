namespace Esri.ArcGISRuntime.UtilityNetworks;

/// <summary>
/// Describes how to handle container split operations.
/// </summary>
public enum UtilityContainerSplitPolicy
{
    /// <summary>
    /// Default value.
    /// </summary>
    None,

    /// <summary>
    /// Do not allow split to occur when a container is between a split point if the container has content.<br/>
    /// The split operation will not continue and an error will be return,
    /// unless the user specifies to Split Only, in which case the split will proceed without splitting content but will split associated containers.
    /// </summary>
    DoNotSplitContent,

    /// <summary>
    /// Split containers between the split point.
    /// </summary>
    SplitContent,
}
