using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.RealTime;

/// <summary>
/// A dynamic entity with geometry and attributes.
/// </summary>
/// <remarks>
/// A dynamic entity represents a feature-like object that is generated from a data stream. Each dynamic entity has a
/// geometry and attributes defined by a schema.
/// </remarks>
public sealed class DynamicEntity : GeoElement, ICoreInstanceOwner, ICoreCallback_DynamicEntity_DynamicEntityChanged
{
    /// <summary>
    /// The geometry is built from the core entity on first read and then cached. The flag tells
    /// "not built yet" apart from a cached null, so a null result is not rebuilt on every read.
    /// </summary>
    private Geometry.Geometry? _lazyGeometry;
    private bool _lazyGeometryInitialized;

    // Exposing this member outside of this class would be dangerous since the wrapper objects that are exposed in this class can be swapped out with new wrapper objects
    internal CoreDynamicEntity CoreDynamicEntity => (CoreDynamicEntity)CoreGeoElement;

    /// <summary>
    /// This constructor is private; instances are made only through CreateFromCore.
    /// </summary>
    private DynamicEntity(CoreDynamicEntity coreDynamicEntity)
        : base(coreDynamicEntity)
    {
        // Makes this wrapper the owner of the core entity; CreateFromCore goes through
        // CreateInstanceOwner instead of calling this constructor directly.
        CoreDynamicEntity.SetInstanceOwner(this);
        // This is set even when nobody handles DynamicEntityChanged, because the cached geometry
        // and attributes must be refreshed on every new observation.
        CoreDynamicEntity.SetDynamicEntityChangedEventCallback(this);
    }

    /// <summary>
    /// Returns null only when the core entity is null.
    /// </summary>
    [return: NotNullIfNotNull(nameof(coreDynamicEntity))]
    internal static DynamicEntity? CreateFromCore(CoreDynamicEntity? coreDynamicEntity) => coreDynamicEntity?.CreateInstanceOwner(cde => new DynamicEntity(cde));

    /// <summary>
    /// The entity identifier.
    /// </summary>
    public long EntityId => (long)CoreDynamicEntity.EntityId;

    /// <inheritdoc />
    public override Geometry.Geometry Geometry
    {
        // The cached value lasts until an observation is received; the result is asserted
        // non-null.
        get => RuntimeLazy.Get(ref _lazyGeometry, ref _lazyGeometryInitialized, _thisLock, CoreDynamicEntity, c => Esri.ArcGISRuntime.Geometry.Geometry.CreateFromCore(c.Geometry, false, null))!;
        // The geometry follows the feed, so it is read-only here.
        set => throw new NotSupportedException("Setting DynamicEntity.Geometry is not supported.");
    }

    /// <summary>
    /// Gets the latest observation of the dynamic entity.
    /// </summary>
    public DynamicEntityObservation? GetLatestObservation() =>
        DynamicEntityObservation.CreateFromCore(CoreDynamicEntity.GetLatestObservation());

    /// <summary>
    /// Gets a list of historical observations of the dynamic entity.
    /// </summary>
    /// <param name="maximumObservations">The maximum number of observations to fetch. If this value is -1 all observations will be retrieved.</param>
    public IReadOnlyList<DynamicEntityObservation> GetObservations(int maximumObservations = -1) =>
        CoreDynamicEntity.GetObservations(maximumObservations).AsReadOnlyList(
            coreElement => DynamicEntityObservation.CreateFromCore(coreElement.GetValueAsDynamicEntityObservation())!);

    /// <summary>
    /// Called by the core when the entity changes. An info that yields no event args is ignored,
    /// and no event is raised.
    /// </summary>
    void ICoreCallback_DynamicEntity_DynamicEntityChanged.DynamicEntityChanged(CoreDynamicEntityChangedInfo coreDynamicEntityChangedInfo)
    {
        var evt = DynamicEntityChangedEventArgs.CreateFromCore(coreDynamicEntityChangedInfo);
        if (evt == null) { return; }

        // Only a received observation changes the shape and attributes; a purge alone leaves the
        // caches as they are.
        if (evt.ReceivedObservation != null)
        {
            // The cache is cleared before the event is raised, so handlers read the new geometry
            // and not the stale cached one.
            RuntimeLazy.Clear(out _lazyGeometry, out _lazyGeometryInitialized, _thisLock);

            RefreshAttributes();
        }

        DynamicEntityChanged?.Invoke(this, evt);
    }

    /// <summary>
    /// Event raised when the dynamic entity changes.
    /// </summary>
    public event EventHandler<DynamicEntityChangedEventArgs>? DynamicEntityChanged;
}
