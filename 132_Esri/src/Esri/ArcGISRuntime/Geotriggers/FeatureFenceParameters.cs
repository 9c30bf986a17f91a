/*
 * Wraps a core feature fence parameters object and exposes its area of interest, feature table and
 * where clause as managed values. The geometry and feature table wrappers are built on first read
 * through RuntimeLazy and cached in fields. Both getters and the area setter share one lock. Each
 * cache has its own initialized flag. The where clause is not cached: it goes straight to the core
 * object on every get and set.
 */
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Geotriggers
{
    /// <summary>
    /// Defines a fence via a feature attribute table.
    /// </summary>
    public sealed class FeatureFenceParameters : FenceParameters
    {
        #region Internal Members
        private Geometry.Geometry? _lazyAreaOfInterest;
        private bool _lazyAreaOfInterestInitialized;
        private FeatureTable? _lazyFeatureTable;
        private bool _lazyFeatureTableInitialized;
        /// <summary>
        /// Guards both lazy caches and their flags, and is also taken by the AreaOfInterest setter,
        /// so reads and writes of the cached geometry cannot interleave.
        /// </summary>
        private readonly object _thisLock = new object();

        /// <summary>
        /// The base class keeps this core object as CoreFenceParameters, which is what lets the
        /// CoreFeatureFenceParameters property below cast it back safely.
        /// </summary>
        internal FeatureFenceParameters(CoreFeatureFenceParameters coreFeatureFenceParameters) : base(coreFeatureFenceParameters)
        {
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreFenceParams))]
        internal static FeatureFenceParameters? CreateFromCore(CoreFeatureFenceParameters? coreFenceParams)
        {
            // A null core object yields null, as the NotNullIfNotNull attribute promises; any
            // non-null input always gets a new wrapper.
            if (coreFenceParams != null)
            {
                return new FeatureFenceParameters(coreFenceParams);
            }
            else
            {
                return null;
            }
        }

        internal new CoreFeatureFenceParameters CoreFeatureFenceParameters
        {
            get
            {
                return (CoreFeatureFenceParameters)CoreFenceParameters;
            }
        }
        #endregion Internal Members

        /// <summary>
        /// Gets or sets the area that limits which features are used as fences.
        /// </summary>
        public Geometry.Geometry? AreaOfInterest
        {
            get
            {
                // On first read, wraps the core area of interest as a managed Geometry and stores
                // it with its flag for later reads.
                return RuntimeLazy.Get(ref _lazyAreaOfInterest, ref _lazyAreaOfInterestInitialized, _thisLock, CoreFeatureFenceParameters, (c) => Geometry.Geometry.CreateFromCore(c.AreaOfInterest, false, null));
            }
            set
            {
                // Writes the core value and the cache under one lock, so a concurrent getter never
                // pairs a new core geometry with a stale cached wrapper; a null value clears the
                // core area.
                lock (_thisLock)
                {
                    CoreFeatureFenceParameters.AreaOfInterest = value != null ? value.CoreGeometry : null;
                    _lazyAreaOfInterest = value;
                    _lazyAreaOfInterestInitialized = true;
                }
            }
        }

        /// <summary>
        /// Gets the feature table that holds the fences.
        /// </summary>
        public FeatureTable? FeatureTable
        {
            get
            {
                // Read-only; the table wrapper is built from the core table once and then reused.
                return RuntimeLazy.Get(ref _lazyFeatureTable, ref _lazyFeatureTableInitialized, _thisLock, CoreFeatureFenceParameters, (c) => FeatureTable.CreateFromCore(c.FeatureTable, null));
            }
        }

        /// <summary>
        /// Gets or sets the where clause that filters the features used as fences.
        /// </summary>
        public string? WhereClause
        {
            get
            {
                return CoreFeatureFenceParameters.WhereClause;
            }
            set
            {
                CoreFeatureFenceParameters.WhereClause = value;
            }
        }
    }
}
