namespace Esri.ArcGISRuntime.UtilityNetworks;

/// <summary>
/// Describes a traversal result type with respect to utility network associations.
/// </summary>
public enum UtilityAssociationsFilterType
{
    /// <summary>
    /// Attachment association that exists between an asset and a structure. Attachment association can
    /// have a terminal, or can be a midspan.
    /// </summary>
    Attachment,

    /// <summary>
    /// Junction is part of a connectivity association, which defines the connection between
    /// two features of a utility network junction edge.
    /// </summary>
    Connectivity,

    /// <summary>
    /// Container view of related features.
    /// </summary>
    Container,

    /// <summary>
    /// Content (i.e. inverse container) view of related features.
    /// </summary>
    Content,

    /// <summary>
    /// Structure comprised of text, lines, and symbols, which can represent any type of
    /// schematic information.
    /// </summary>
    Structure,
}
