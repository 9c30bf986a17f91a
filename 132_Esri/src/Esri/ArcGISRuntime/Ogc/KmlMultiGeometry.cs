/*
 * Wraps a core multigeometry so callers can build one from a sequence of KML geometries or receive
 * one from the core layer. The public constructor turns the sequence into a core array and then
 * calls the private constructor, which keeps the core object for later reads and writes. The
 * geometry collection is built on first read under the shared lock, and the setter replaces the
 * core vector and the cached collection together.
 */
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using System;
using System.Collections.Generic;

namespace Esri.ArcGISRuntime.Ogc
{
    /// <summary>
    /// A KML multigeometry.
    /// </summary>
    public sealed class KmlMultiGeometry : KmlGeometry
    {
        #region Constructors

        /// <summary>
        /// Creates a new <see cref="KmlMultiGeometry"/> object with the specified <paramref name="kmlGeometries"/>.
        /// </summary>
        public KmlMultiGeometry(IEnumerable<KmlGeometry> kmlGeometries) : this(new CoreKMLMultiGeometry(ToArray(kmlGeometries))) { }

        private static CoreArray ToArray(IEnumerable<KmlGeometry> kmlGeometries)
        {
            // The check runs before any core object is created, so a null sequence fails the
            // public constructor early.
            if (kmlGeometries == null) { throw new ArgumentNullException(nameof(kmlGeometries)); }

            // Each array element is filled from the wrapper's core geometry.
            return kmlGeometries.AsCoreArray(CoreElementType.KMLGeometry, (e, g) => e.SetValueFromKMLGeometry(g.CoreKmlGeometry));
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("geometry")]
        internal static KmlMultiGeometry? CreateFromCore(CoreKMLMultiGeometry? geometry)
        {
            // A null core object gives null, which the return attribute states for the compiler.
            if (geometry != null)
            {
                return new KmlMultiGeometry(geometry);
            }
            return null;
        }

        private KmlMultiGeometry(CoreKMLMultiGeometry geometry) : base(geometry)
        {
            CoreKmlMultiGeometry = geometry;
        }

        #endregion

        #region Properties

        internal CoreKMLMultiGeometry CoreKmlMultiGeometry { get; }

        // Backing fields for properties.
        private KmlGeometryCollection? _lazyKmlGeometries;

        /// <summary>
        /// The collection of geometries in the KML multigeometry.
        /// </summary>
        public KmlGeometryCollection KmlGeometries
        {
            get { return RuntimeLazy.GetNonNull(ref _lazyKmlGeometries, _thisLock, CoreKmlMultiGeometry, c => new KmlGeometryCollection(c.KMLGeometries, null)); }
            set
            {
                // Updating the core vector and the cache under one lock keeps a concurrent getter
                // from seeing only one of them changed.
                lock (_thisLock)
                {
                    var g = CoreKmlMultiGeometry;
                    var collection = value?.CoreVector;
                    // A null value, or one whose core vector is null, is rejected before anything
                    // is changed.
                    if (collection == null) { throw new ArgumentNullException(nameof(value)); }
                    g.KMLGeometries = collection;
                    _lazyKmlGeometries = value;
                }
            }
        }

        #endregion
    }
}
