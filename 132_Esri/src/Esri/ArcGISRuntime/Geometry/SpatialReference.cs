using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Geometry
{
    /// <summary>
    /// A spatial reference encapsulates the coordinate system and projection. It is referenced by all geometries.
    ///
    /// <para>Spatial references have a WKT field that defines all properties.</para>
    /// </summary>
    /// <since>100.0</since>
    public class SpatialReference
    {
        // Cache for all created WKIDs.
        private static readonly ConcurrentDictionary<long, WeakReference<SpatialReference>> s_wkidCache = new ConcurrentDictionary<long, WeakReference<SpatialReference>>();

        // Cache for created WKTs.
        private static readonly ConcurrentDictionary<CoreCacheKey, WeakReference<SpatialReference>> s_coreCache = new ConcurrentDictionary<CoreCacheKey, WeakReference<SpatialReference>>(new CoreCacheKeyComparer());

        private static readonly object s_cacheLock = new object();

        // cache key
        private readonly struct CoreCacheKey
        {
            public readonly long Hash;
            public readonly int Wkid;
            public readonly int VerticalWkid;

            public CoreCacheKey(int wkid, int verticalWkid, long hash )
            {
                Hash = hash;
                Wkid = wkid;
                VerticalWkid = verticalWkid;
            }
        }

        private class CoreCacheKeyComparer : IEqualityComparer<CoreCacheKey>
        {
            public bool Equals(CoreCacheKey x, CoreCacheKey y)
            {
                return x.Hash == y.Hash && x.Wkid == y.Wkid && x.VerticalWkid == y.VerticalWkid;
            }

            public int GetHashCode(CoreCacheKey key)
            {
                // Hashes only on Hash; Equals also compares Wkid and VerticalWkid, so keys that
                // share a hash but have different ids stay distinct.
                return key.Hash.GetHashCode();
            }
        }

        /// <summary>
        /// Packs wkid into the high 32 bits and verticalWkid into the low 32; the uint cast stops a
        /// negative vertical id from sign-extending over the wkid bits. For example, wkid 4326 with
        /// vertical 5703 gives (4326 &lt;&lt; 32) | 5703.
        /// </summary>
        private static long MakeKeyForWkidCache(int wkid, int verticalWkid) => ((long)wkid << 32) | (uint)verticalWkid;

        private static SpatialReference? GetFromCache(int wkid, int verticalWkid)
        {
            // intentionally not locked with cache add/update see processing in AddOrUpdateCache
            long key = MakeKeyForWkidCache(wkid, verticalWkid);
            if (s_wkidCache.TryGetValue(key, out WeakReference<SpatialReference>? weakRef) &&
                weakRef != null && weakRef.TryGetTarget(out SpatialReference? spatialRef))
            {
                return spatialRef;
            }

            // On a wkid cache miss (absent or collected), a core object is built and handed to
            // AddOrUpdateCache, which may still find an equal live instance in the core cache.
            var coreSr = CreateCoreCheckParams(wkid, verticalWkid);
            return AddOrUpdateCache(wkid, verticalWkid, coreSr, true);
        }

        private static SpatialReference? GetFromCache(int wkid, int verticalWkid, CoreSpatialReference coreSR)
        {
            // intentionally not locked with cache add/update see processing in AddOrUpdateCache
            CoreCacheKey key = new CoreCacheKey(wkid, verticalWkid, coreSR.GetHash());
            if (s_coreCache.TryGetValue(key, out WeakReference<SpatialReference>? weakRef) &&
                weakRef != null && weakRef.TryGetTarget(out SpatialReference? spatialRef))
            {
                // The cached instance owns a different core object, so the caller's duplicate is
                // disposed here. Callers must not use coreSR after this method returns.
                if (!ReferenceEquals(coreSR, spatialRef.CoreSpatialReference))
                {
                    coreSR.Dispose();
                }
                return spatialRef;
            }

            return AddOrUpdateCache(wkid, verticalWkid, coreSR, false);
        }

        private static SpatialReference AddOrUpdateCache(int wkid, int vertId, CoreSpatialReference coreSR, bool isCreatedByWkid)
        {
            // The key combines wkid, vertical wkid and the core hash, so equal definitions share
            // an entry while customised variants of one wkid stay separate.
            CoreCacheKey key = new CoreCacheKey(wkid, vertId, coreSR.GetHash());

            SpatialReference spatialReference;

            lock (s_cacheLock)
            {
                bool newInstance = false;
                // The check and insert run under s_cacheLock, so two threads creating the same
                // definition get one shared instance. The lock-free reads in GetFromCache may miss
                // a concurrent insert, but they then fall through to this locked path.
                if( s_coreCache.TryGetValue(key, out var weakSpatialRef) )
                {
                    // The entry exists but its target was collected, so the same WeakReference is
                    // retargeted rather than replaced. Any wkid cache entry that shares this
                    // WeakReference then sees the new instance too.
                    if (!weakSpatialRef.TryGetTarget(out spatialReference!))
                    {
                        spatialReference = new SpatialReference(coreSR, wkid, vertId);
                        weakSpatialRef.SetTarget(spatialReference);
                        newInstance = true;
                    }
                }
                else
                {
                    spatialReference = new SpatialReference(coreSR, wkid, vertId);
                    weakSpatialRef = new WeakReference<SpatialReference>(spatialReference);
                    s_coreCache.TryAdd(key, weakSpatialRef);
                    newInstance = true;
                }

                // Only wkid-created instances are registered in the wkid cache, and only when they
                // are new. TryAdd keeps an existing entry, and if that entry holds the same
                // WeakReference the retarget above already updated it.
                if (newInstance && isCreatedByWkid)
                {
                    // to get this cache entry to the same object return
                    long wkidKey = MakeKeyForWkidCache(wkid, vertId);
                    s_wkidCache.TryAdd(wkidKey, weakSpatialRef);
                }
            }

            // Whenever an existing instance was returned, the passed-in core duplicates it and is
            // released. From here on the returned object owns its core.
            if (!ReferenceEquals(coreSR, spatialReference.CoreSpatialReference))
            {
                coreSR.Dispose();
            }

            return spatialReference;
        }

        private readonly object _thisLock = new object();

        // cache for common properties
        private readonly int _wkid;
        private readonly int _verticalId;
        private string? _lazyWktext;
        private Unit? _lazyUnit;
        private Envelope? _lazyExtent;
        private bool _lazyExtentInitialized;
        private LinearUnit? _lazyVerticalUnit;
        private bool _lazyVerticalUnitInitialized;
        private readonly CoreSpatialReference _coreReference;

        // constructor for spatial references without a wkid, not cached
        private SpatialReference(CoreSpatialReference core)
        {
            _coreReference = core;
            _wkid = core.WKID;
            _verticalId = core.VerticalWKID;
        }

        // constructor used by the cache
        private SpatialReference(CoreSpatialReference core, int wkid, int vertId)
        {
            _coreReference = core;
            _wkid = wkid;
            _verticalId = vertId;
        }

        private static CoreSpatialReference CreateCoreCheckParams(string wktext)
        {
            try
            {
                return new CoreSpatialReference(wktext);
            }
            catch( Exception ex )
            {
                throw new InvalidOperationException("Invalid WKText value creating a SpatialReference.", ex);
            }
        }

        private static CoreSpatialReference CreateCoreCheckParams(int wkid, int vertId)
        {
            try
            {
                // Zero and negative vertical ids both select the horizontal-only core constructor.
                if (vertId <= 0)
                    return new CoreSpatialReference(wkid);
                else
                    return new CoreSpatialReference(wkid, vertId);
            }
            catch (Exception ex)
            {
                // Only an exact zero gets the wkid-only message; a negative vertical id falls into
                // the combined message even though it was not passed to the core.
                if (vertId == 0)
                    throw new InvalidOperationException($"Invalid Wkid value ({wkid}) creating a SpatialReference.", ex);
                else
                    throw new InvalidOperationException($"Invalid Wkid ({wkid}) or VerticalId ({vertId}) creating a SpatialReference.", ex);
            }
        }

        internal CoreSpatialReference CoreSpatialReference => _coreReference;

        // Return the object for coreSr, which can be a newly created object or
        // an object found via caching.  Any duplicate of coreSr will be disposed.
        // the Core object is then owned exclusively by the spatialRef cache/object.
        [return: NotNullIfNotNull("coreSR")]
        internal static SpatialReference? CreateFromCore(CoreSpatialReference? coreSR)
        {
            if (coreSR is null)
                return null;

            int wkid = coreSR.WKID;
            // References without a positive wkid (for example ones built from custom text) are not
            // cached, so each call wraps its core in a new instance.
            if (wkid < 1)
                return new SpatialReference(coreSR);
            else
                return GetFromCache(wkid, coreSR.VerticalWKID, coreSR);
        }

        internal string GetAsString()
        {
            // Prefers the short wkid form and falls back to the full well-known text only when
            // there is no positive wkid.
            if (Wkid > 0)
                return  "Wkid=" + Wkid.ToString();
            else 
                return "WkText=" + WkText;
        }

        /// <summary>
        /// Creates a new spatial reference object based on a Wkid.
        /// </summary>
        /// <param name="wkid"></param>
        /// <since>100.0</since>
        public static SpatialReference Create(int wkid)
        {
            return Create(wkid, 0);
        }

        /// <summary>
        /// Creates a new spatial reference object based on a Wkid and vertical Wkid.
        /// </summary>
        /// <param name="wkid"></param>
        /// <param name="verticalWkid"></param>
        /// <since>100.0</since>
        public static SpatialReference Create(int wkid, int verticalWkid)
        {
            return GetFromCache(wkid, verticalWkid);
        }

        /// <summary>
        /// Creates a new spatial reference object based on a string in OGC well-known text format.
        /// </summary>
        /// <param name="wktext"></param>
        /// <since>100.0</since>
        public static SpatialReference Create(string wktext)
        {
            // Null is rejected before reaching the core; any other core failure is rethrown as
            // InvalidOperationException.
            var core = CreateCoreCheckParams(wktext ?? throw new ArgumentNullException(nameof(wktext)));
            return CreateFromCore(core);
        }

        public static bool IsValidVerticalWkid(int wkid) => CoreSpatialReference.IsValidVerticalWKID(wkid);
        public static bool IsValidWkid(int wkid) => CoreSpatialReference.IsValidWKID(wkid);
        /// <summary>
        /// Null is checked as an empty string instead of being passed to the core.
        /// </summary>
        public static bool IsValidWkt(string wkText) => CoreSpatialReference.IsValidWKT(wkText ?? string.Empty);

        #region SpatialReference properties

        /// <since>100.0</since>
        public bool IsGeographic => _coreReference.IsGeographic;

        /// <since>100.0</since>
        public bool IsPannable => _coreReference.IsPannable;

        /// <since>100.0</since>
        public bool IsProjected => _coreReference.IsProjected;

        // Cached to avoid oversized objects (on LOH) and devs can screw this up so 
        // has to be internal.
        internal Envelope? Extent =>
             RuntimeLazy.Get<Envelope?, SpatialReference>(ref _lazyExtent, ref _lazyExtentInitialized, _thisLock, this,
                t =>
                {
                    // Non-pannable references have no extent, and null is cached for them through
                    // the initialized flag.
                    if (!t.IsPannable)
                        return null;
                    else
                        return Envelope.CreateFromCore(t.CoreSpatialReference.Extent, false);
                });
        #endregion

        /// <since>100.0</since>
        public override string ToString()
        {
            string con = GetAsString();
            return string.Format(CultureInfo.InvariantCulture, "SpatialReference[{0}]", con);
        }

        #region SpatialReference3 properties

        /// <since>100.0</since>
        public SpatialReference? BaseGeographic => IsGeographic ? null: CreateFromCore(_coreReference.BaseGeographic);

        /// <since>100.0</since>
        public Unit? Unit => RuntimeLazy.GetNonNullUnlocked(ref _lazyUnit, _coreReference, c => Unit.CreateFromCore(c.Unit, true));

        /// <since>100.0</since>
        public LinearUnit? VerticalUnit => RuntimeLazy.Get(ref _lazyVerticalUnit, ref _lazyVerticalUnitInitialized, _thisLock, CoreSpatialReference, c => LinearUnit.CreateFromCore(c.VerticalUnit, true));

        /// <since>100.0</since>
        public int Wkid => _wkid;

        /// <since>100.0</since>
        public int VerticalWkid => _verticalId;

        /// <since>100.0</since>
        public string WkText => RuntimeLazy.GetNonNullUnlocked(ref _lazyWktext, _coreReference, c => c.WKText);

        /// <since>100.0</since>
        public bool HasVertical => _coreReference.HasVertical;

        /// <since>100.0</since>
        public double Resolution => _coreReference.Resolution;

        /// <since>100.0</since>
        public double Tolerance => _coreReference.Tolerance;

        /// <since>100.0</since>
        public double VerticalResolution => _coreReference.VerticalResolution;

        /// <since>100.0</since>
        public double VerticalTolerance => _coreReference.VerticalTolerance;

        #endregion

        #region SpatialReference methods
        /// <since>100.0</since>
        public bool IsEqual([NotNullWhen(true)] SpatialReference? other)
        {
            if (other is null)
                return false;
            CoreSpatialReference a = CoreSpatialReference;
            CoreSpatialReference b = other.CoreSpatialReference;
            // Instances that share a cached core are equal without calling into the core.
            if (ReferenceEquals(a,b))
                return true;
            return a.IsEqual(b);
        }

        /// <since>100.0</since>
        public string ToJson() => _coreReference.ToJSON();

        /// <since>100.0</since>
        public static SpatialReference? FromJson([StringSyntax(StringSyntaxAttribute.Json)] string json) => CreateFromCore(CoreSpatialReference.FromJSON(json));

        /// <since>100.0</since>
        public double GetConvergenceAngle(MapPoint point)
        {
            var sr = CoreSpatialReference;
            // Null points are rejected before the core call.
            var corePoint = point?.CorePoint ?? throw new ArgumentNullException(nameof(point));
            return sr.GetConvergenceAngle(corePoint);
        }
        #endregion SpatialReference methods
    }

    /// <summary>
    /// Convenience object to manipulate a SpatialReference
    ///
    /// <para>
    /// Allows for creation of a new wkt Text based spatial reference (projected or geographic). Also allows
    /// for a wkid that has been slightly modified to form a new spatial reference. For example, you may want
    /// to customize the false easting/northing, scale factors, or linear unit on a known wkid.
    /// </para>
    /// </summary>
    /// <since>100.0</since>
    public sealed class SpatialReferenceBuilder
    {
        private readonly CoreSpatialReferenceBuilder _coreReference;
        private Unit? _lazyUnit;
        private LinearUnit? _lazyVerticalUnit;
        private bool _lazyVerticalUnitInitialized;

        private readonly object _thisLock = new object();

        private SpatialReferenceBuilder(CoreSpatialReferenceBuilder coreReference)
        {
            _coreReference = coreReference;
        }

        /// <since>100.0</since>
        public SpatialReferenceBuilder(int wkid) : this(new CoreSpatialReferenceBuilder(wkid)) { }

        /// <since>100.0</since>
        public SpatialReferenceBuilder(SpatialReference spatialReference) : this(new CoreSpatialReferenceBuilder(spatialReference.CoreSpatialReference)) { }

        /// <since>100.0</since>
        public SpatialReferenceBuilder(string wkText) : this(new CoreSpatialReferenceBuilder(wkText)) { }

        /// <since>100.0</since>
        public SpatialReferenceBuilder(int wkid, int verticalWkid) : this(new CoreSpatialReferenceBuilder(wkid, verticalWkid)) { }

        #region SpatialReferenceBuilder properties

        /// <since>100.0</since>
        public int Wkid => _coreReference.WKID;

        /// <since>100.0</since>
        public string WkText => _coreReference.WKText;

        /// <since>100.0</since>
        public bool IsValid => _coreReference.IsValid;

        /// <since>100.0</since>
        public double Resolution { get => _coreReference.Resolution; set => _coreReference.Resolution = value; }

        /// <since>100.0</since>
        public double Tolerance { get => _coreReference.Tolerance; set => _coreReference.Tolerance = value; }

        /// <since>100.0</since>
        public Unit Unit => RuntimeLazy.GetNonNull(ref _lazyUnit, _thisLock, _coreReference, c => Unit.CreateFromCore(c.Unit, true));

        /// <since>100.0</since>
        public double VerticalResolution { get => _coreReference.VerticalResolution; set => _coreReference.VerticalResolution = value; }

        /// <since>100.0</since>
        public double VerticalTolerance { get => _coreReference.VerticalTolerance; set => _coreReference.VerticalTolerance = value; }

        /// <since>100.0</since>
        public LinearUnit VerticalUnit => RuntimeLazy.Get(ref _lazyVerticalUnit, ref _lazyVerticalUnitInitialized, _thisLock, _coreReference, c => LinearUnit.CreateFromCore(c.VerticalUnit, true));

        /// <since>100.0</since>
        public int VerticalWkid => _coreReference.VerticalWKID;

        #endregion

        /// <summary>
        /// Returns a new spatial reference (or existing if cached) of this builders properties.
        /// </summary>
        /// <since>100.0</since>
        public SpatialReference ToSpatialReference()
        {
            // The core's result goes through the cache, so a builder that matches an existing
            // definition returns that shared instance. The null-forgiving operator assumes the
            // core always returns an object.
            return SpatialReference.CreateFromCore(_coreReference.ToSpatialReference())!;
        }
    }

    /// <summary>
    /// Provides access to commonly used spatial references.
    /// <remarks>
    /// This class provides static constants for commonly used spatial references, including Web Mercator and WGS84
    /// spatial references. This class cannot be inherited.
    /// </remarks>
    /// </summary>
    /// <since>100.0</since>
    public static class SpatialReferences
    {
        /// <since>100.0</since>
        public static SpatialReference WebMercator { get; } = SpatialReference.Create(3857, 0);

        /// <since>100.0</since>
        public static SpatialReference Wgs84 { get; } = SpatialReference.Create(4326, 0);
    }
}
