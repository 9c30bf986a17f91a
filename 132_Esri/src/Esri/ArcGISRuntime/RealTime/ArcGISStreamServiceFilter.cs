/*
 * Wraps a native stream-service filter object and exposes its geometry, output fields, output
 * spatial reference and where clause as managed properties. Each property reads from or writes to
 * the core object held in CoreArcGISStreamServiceFilter. The three object-valued properties keep a
 * managed wrapper in a private field guarded by _thisLock, while WhereClause passes straight
 * through. Instances come either from the public constructor, which creates a fresh core filter,
 * or from CreateFromCore, which wraps an existing one.
 */
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.RealTime;

public sealed class ArcGISStreamServiceFilter
{
    private Esri.ArcGISRuntime.Geometry.Geometry? _lazyGeometry;
    /// <summary>
    /// Kept beside _lazyGeometry because a null geometry is a legal value; the getter passes the
    /// pair together to RuntimeLazy.Get, and the setter updates both together.
    /// </summary>
    private bool _lazyGeometryInitialized;
    private StringCollection _lazyOutFields;
    private Esri.ArcGISRuntime.Geometry.SpatialReference? _lazyOutSpatialReference;
    private bool _lazyOutSpatialReferenceInitialized;
    internal CoreArcGISStreamServiceFilter CoreArcGISStreamServiceFilter { get; }
    /// <summary>
    /// Shared by the lazy getters and the setters, so a setter's core write and cache update happen
    /// as one step relative to a lazy read.
    /// </summary>
    private readonly object _thisLock = new object();
    private ArcGISStreamServiceFilter(CoreArcGISStreamServiceFilter coreStreamServiceFilter)
    {
        CoreArcGISStreamServiceFilter = coreStreamServiceFilter;
    }

    /// <summary>
    /// Null input gives null, as the attribute tells nullability analysis. Each non-null call
    /// builds a new wrapper, so wrapping the same core filter twice yields two distinct managed
    /// objects with separate caches.
    /// </summary>
    [return: global::System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreStreamServiceFilter))]
    internal static Esri.ArcGISRuntime.RealTime.ArcGISStreamServiceFilter? CreateFromCore(CoreArcGISStreamServiceFilter? coreStreamServiceFilter)
    {
        if (coreStreamServiceFilter != null)
        {            
            var managedInstance = new ArcGISStreamServiceFilter(coreStreamServiceFilter);                     
            return managedInstance;
        }

        return null;
    }

    public ArcGISStreamServiceFilter() : this(new CoreArcGISStreamServiceFilter())
    {
    }

    public Esri.ArcGISRuntime.Geometry.Geometry? Geometry
    {
        get => Esri.ArcGISRuntime.Internal.RuntimeLazy.Get<Esri.ArcGISRuntime.Geometry.Geometry, RuntimeCoreNet.GeneratedWrappers.CoreArcGISStreamServiceFilter>(ref _lazyGeometry, ref _lazyGeometryInitialized, _thisLock, CoreArcGISStreamServiceFilter, c => Esri.ArcGISRuntime.Geometry.Geometry.CreateFromCore(c.Geometry));
        // Under the lock, the core geometry is written first, then the same managed instance is
        // stored and the flag is set. Assigning null clears the core geometry and records null as
        // the held value.
        set { lock(_thisLock) { CoreArcGISStreamServiceFilter.Geometry = value != null ? ((RuntimeCoreNet.GeneratedWrappers.CoreGeometry)value.CoreGeometry) : null; _lazyGeometry = value; _lazyGeometryInitialized = true; } }
    }
    /// <summary>
    /// Built from the core's OutFields collection under the lock. There is no setter, so the
    /// returned list instance is the only handle callers get to the field list.
    /// </summary>
    public System.Collections.Generic.IList<string> OutFields => Esri.ArcGISRuntime.Internal.RuntimeLazy.GetNonNull<StringCollection, RuntimeCoreNet.GeneratedWrappers.CoreArcGISStreamServiceFilter>(ref _lazyOutFields, _thisLock, CoreArcGISStreamServiceFilter, c => new StringCollection(c.OutFields));
    public Esri.ArcGISRuntime.Geometry.SpatialReference? OutSpatialReference
    {
        get => Esri.ArcGISRuntime.Internal.RuntimeLazy.Get<Esri.ArcGISRuntime.Geometry.SpatialReference, RuntimeCoreNet.GeneratedWrappers.CoreArcGISStreamServiceFilter>(ref _lazyOutSpatialReference, ref _lazyOutSpatialReferenceInitialized, _thisLock, CoreArcGISStreamServiceFilter, c => Esri.ArcGISRuntime.Geometry.SpatialReference.CreateFromCore(c.OutSpatialReference));
        // The null-conditional hands the core a null when value is null. Otherwise this follows
        // the same write-then-cache sequence as Geometry.
        set { lock(_thisLock) { CoreArcGISStreamServiceFilter.OutSpatialReference = value?.CoreSpatialReference; _lazyOutSpatialReference = value; _lazyOutSpatialReferenceInitialized = true; } }
    }
    
    /// <summary>
    /// Not cached: every get and set goes directly to the core filter without taking the lock.
    /// </summary>
    public string? WhereClause
    {
        get => CoreArcGISStreamServiceFilter.WhereClause;
        set => CoreArcGISStreamServiceFilter.WhereClause = value;
    }
}
