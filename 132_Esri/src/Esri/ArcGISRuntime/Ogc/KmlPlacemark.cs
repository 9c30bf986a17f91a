using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading;

namespace Esri.ArcGISRuntime.Ogc
{
    /// <summary>
    /// Represents a KML placemark node from a Loaded <see cref="KmlDataset"/>.
    /// </summary>
    public sealed class KmlPlacemark : KmlNode
    {
        /// <summary>
        /// Keeps the typed core placemark, which the placemark-specific members read and write
        /// directly.
        /// </summary>
        internal KmlPlacemark(RuntimeCoreNet.GeneratedWrappers.CoreKMLPlacemark coreNode, SynchronizationContext? context)
            : base(coreNode, context)
        {
            _coreReference = coreNode;
        }

        /// <summary>
        /// Constructs a KML placemark.
        /// </summary>
        public KmlPlacemark() : this(new RuntimeCoreNet.GeneratedWrappers.CoreKMLPlacemark(), null)
        {
        }

        /// <summary>
        /// Gets the collection of placemark geometries.
        /// </summary>
        [Obsolete("Use the KmlGeometry property with a KmlMultiGeometry instead.")]
        public KmlGeometryCollection? Geometries =>
            RuntimeLazy.Get(ref _lazyGeometries, ref _lazyGeometriesInitialized, _thisLock, this, t => t.CreateGeometries());

        /// <summary>
        /// Creates the geometries collection.
        /// </summary>
        [Obsolete]
        private KmlGeometryCollection? CreateGeometries()
        {
            var coreGeometries = _coreReference.Geometries;
            if (coreGeometries == null)
                return null;
            var geometries = new KmlGeometryCollection(coreGeometries, Context);
            // Adding or removing a geometry changes the placemark's footprint, so every collection
            // change drops the cached extent.
            geometries.CollectionChanged += (s, e) => InvalidateExtent();
            return geometries;
        }

        /// <summary>
        /// Gets or sets the KML geometry of this placemark.
        /// </summary>
        public KmlGeometry? KmlGeometry
        {
            // The initialized flag lets a null core geometry be cached as null instead of being
            // fetched again on every read.
            get => RuntimeLazy.Get(ref _lazyKmlGeometry, ref _lazyKmlGeometryInitialized, _thisLock, _coreReference, c => Esri.ArcGISRuntime.Ogc.KmlGeometry.CreateFromCore(c.KMLGeometry));
            set
            {
                lock (_thisLock)
                {
                    // The core value and both cache fields change under one lock, so a concurrent
                    // getter cannot cache the geometry being replaced.
                    _coreReference.KMLGeometry = value?.CoreKmlGeometry;
                    _lazyKmlGeometry = value;
                    _lazyKmlGeometryInitialized = true;

                    // If this was previously passed as multiple geometries, reset now that we have the combined geometry.
                    _lazyGeometriesInitialized = false;
                    _lazyGeometries = null;

                    // the geometry now in core needs to be recalculated
                    _lazyGeometryInitialized = false;
                    _lazyGeometry = null;
                }
                // Called after the lock is released, so extent work never runs while the cache
                // lock is held.
                InvalidateExtent();
            }
        }

        /// <summary>
        /// Gets the <see cref="KmlGraphicType"/> for this placemark.
        /// </summary>
        public KmlGraphicType GraphicType => (KmlGraphicType)_coreReference.GraphicType;

        /// <summary>
        /// The unified geometry of this placemark.
        /// </summary>
        public Geometry.Geometry? Geometry => RuntimeLazy.Get(ref _lazyGeometry, ref _lazyGeometryInitialized, _thisLock, _coreReference, c => Esri.ArcGISRuntime.Geometry.Geometry.CreateFromCore(c.Geometry, false));

        /// <summary>
        /// Gets the attributes dictionary from this placemark.
        /// </summary>
        public IDictionary<string, object?> Attributes => RuntimeLazy.GetNonNull(ref _lazyAttributes, _thisLock, _coreReference, c => AttributeDictionary.CreateFromCore(c.Attributes));

        /// <summary>
        /// Drops the cached Geometry and Attributes so the next read rebuilds them from core.
        /// KmlGeometry and Geometries stay cached.
        /// </summary>
        internal void ClearPropertyCacheOnIdentify()
        {
            lock (_thisLock)
            {
                _lazyGeometry = null;
                _lazyGeometryInitialized = false;
                // Attributes has no initialized flag, so clearing the field is what makes the next
                // read create a new dictionary.
                _lazyAttributes = null!;
            }

            // Raised outside the lock so handlers can read the new values without contending for
            // it.
            OnPropertyChangedSyncContext(new[] { nameof(Geometry), nameof(Attributes) });
        }

        //fields
        private readonly CoreKMLPlacemark _coreReference;
        private KmlGeometryCollection? _lazyGeometries;
        private bool _lazyGeometriesInitialized;
        private KmlGeometry? _lazyKmlGeometry;
        private bool _lazyKmlGeometryInitialized;
        private Geometry.Geometry? _lazyGeometry;
        private bool _lazyGeometryInitialized;
        private IDictionary<string, object?>? _lazyAttributes;
    }
}
