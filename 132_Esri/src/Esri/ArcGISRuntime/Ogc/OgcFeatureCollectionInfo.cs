#nullable enable
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Ogc;

/// <summary>
/// A OGC Feature Collection Info instance obtained as a custom property of a <see cref="FeatureLayer"/> built from a <see cref="OgcFeatureCollectionTable"/>.
/// </summary>
public sealed class OgcFeatureCollectionInfo : ICoreInstanceOwner
{
    /// <summary>
    /// The flag records that Extent was read, so a null extent is cached rather than fetched again.
    /// </summary>
    private Envelope? _lazyExtent;
    private bool _lazyExtentInitialized;

    internal CoreOGCFeatureCollectionInfo CoreInfo { get; }

    private readonly object _thisLock = new object();

    private OgcFeatureCollectionInfo(CoreOGCFeatureCollectionInfo coreReference)
    {
        CoreInfo = coreReference;
        // Registers this wrapper as the owner of its core object. CreateFromCore relies on this
        // when it asks the core for its instance owner.
        CoreInfo.SetInstanceOwner(this);
    }

    [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreOgcFeatureCollectionInfo))]
    internal static OgcFeatureCollectionInfo? CreateFromCore(CoreOGCFeatureCollectionInfo? coreOgcFeatureCollectionInfo)
    {
        // Returns null for null input. Otherwise the wrapper comes from the core's instance owner
        // mechanism, and the lambda builds one when needed.
        return coreOgcFeatureCollectionInfo?.CreateInstanceOwner((c) => new OgcFeatureCollectionInfo(c));
    }

    internal static OgcFeatureCollectionInfo? FromCoreElement(CoreElement coreElement)
    {
        // Used as the element selector when FeatureCollectionInfos is built from the core array.
        return CreateFromCore(coreElement.GetValueAsOGCFeatureCollectionInfo());
    }

    /// <summary>
    /// Gets the collection ID.
    /// </summary>
    public string? CollectionId => CoreInfo.CollectionId;

    /// <summary>
    /// Gets the title.
    /// </summary>
    public string? Title => CoreInfo.Title;

    /// <summary>
    /// Gets the description.
    /// </summary>
    public string? Description => CoreInfo.Description;

    /// <summary>
    /// Gets the extent.
    /// </summary>
    public Envelope? Extent => RuntimeLazy.Get(ref _lazyExtent, ref _lazyExtentInitialized, _thisLock, CoreInfo, (cr) => Envelope.CreateFromCore(cr.Extent, false));
}
