using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Mapping;
using RuntimeCoreNet;
using RuntimeCoreNet.GeneratedWrappers;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.Tasks.Offline
{
    /// <summary>
    /// Contains the output of a successfully completed <see cref="DownloadPreplannedOfflineMapJob" />.
    /// </summary>
    /// <remarks>
    /// Refer to the <see cref="DownloadPreplannedOfflineMapJob" /> documentation for usage information.
    /// </remarks>
    public sealed class DownloadPreplannedOfflineMapResult
    {
        /// <summary>
        /// A single lock serializes first-time creation of all four lazily built members.
        /// </summary>
        private readonly object _thisLock = new object();
        private IReadOnlyDictionary<Layer, System.Exception>? _lazyLayerErrors;
        private MobileMapPackage? _lazyMobileMapPackage;
        private Map? _lazyOfflineMap;
        private IReadOnlyDictionary<FeatureTable, System.Exception>? _lazyTableErrors;

        #region Internal members
        /// <summary>
        /// Every value is read from the core result on demand; this wrapper only caches the
        /// converted objects.
        /// </summary>
        internal CoreDownloadPreplannedOfflineMapResult CoreDownloadPreplannedOfflineMapResult { get { return _coreReference; } }
        private readonly CoreDownloadPreplannedOfflineMapResult _coreReference;

        private DownloadPreplannedOfflineMapResult(CoreDownloadPreplannedOfflineMapResult coreResult)
        {
            _coreReference = coreResult;
        }

        /// <summary>
        /// Null in gives null out; a non-null core result always gives a new wrapper.
        /// </summary>
        [return: NotNullIfNotNull(nameof(coreResult))]
        internal static DownloadPreplannedOfflineMapResult? CreateFromCore(CoreDownloadPreplannedOfflineMapResult? coreResult)
        {
            if (coreResult != null)
            {
                return new DownloadPreplannedOfflineMapResult(coreResult);
            }
            return null;
        }

        #endregion Internal members

        #region Public APIs

        /// <summary>
        /// Gets a value indicating whether there are any errors with the results.
        /// </summary>
        /// <value>
        /// True if Any of the <see cref="LayerErrors"/> or <see cref="TableErrors"/> are not empty.
        /// </value>
        public bool HasErrors { get { return _coreReference.HasErrors; } }

        /// <summary>
        /// Gets a dictionary of layers with errors that were ignored to continue the download.
        /// </summary>
        /// <value>
        /// This dictionary is empty if no errors were ignored, or <see cref="DownloadPreplannedOfflineMapParameters.ContinueOnErrors"/>
        /// is false.
        /// </value>
        public IReadOnlyDictionary<Layer, System.Exception> LayerErrors
        {
            get
            {
                // The converted dictionary is built on first access and reused, so later calls
                // give the same instance.
                return RuntimeLazy.GetNonNull(ref _lazyLayerErrors, _thisLock, _coreReference, c =>
                {
                    return c.LayerErrors.AsReadOnlyLayerErrorDictionary();
                });
            }
        }

        /// <summary>
        /// The mobile map package containing the map and data.
        /// </summary>
        public MobileMapPackage? MobileMapPackage
        {
            get
            {
                // Uses the non-null lazy helper even though the package may be null, so a null
                // result is not remembered and is requested again on the next read.
                return RuntimeLazy.GetNonNull(ref _lazyMobileMapPackage, _thisLock, _coreReference, c =>
                {
                    return MobileMapPackage.CreateFromCore(c.MobileMapPackage);
                });
            }
        }

        /// <summary>
        /// Gets the generated offline map.
        /// </summary>
        /// <value>
        /// The generated offline map.
        /// </value>
        /// <remarks>
        /// The <see cref="Map"/> refers to local data items: it is therefore suitable for offline use even if it was taken from an online <see cref="Map"/>.
        ///
        /// More information is available in the <see cref="DownloadPreplannedOfflineMapJob"/> documentation.
        /// </remarks>
        public Map? OfflineMap
        {
            get
            {
                // Same as MobileMapPackage: a null map is not cached, so each read repeats the
                // core lookup until a map is returned.
                return RuntimeLazy.GetNonNull(ref _lazyOfflineMap, _thisLock, _coreReference, c =>
                {
                    return Map.CreateFromCore(c.OfflineMap);
                });
            }
        }

        /// <summary>
        /// Gets a dictionary of tables with errors that were ignored to continue the download.
        /// </summary>
        /// <value>
        /// This dictionary is empty if no errors were ignored, or <see cref="DownloadPreplannedOfflineMapParameters.ContinueOnErrors"/>
        /// is false.
        /// </value>
        public IReadOnlyDictionary<FeatureTable, System.Exception> TableErrors
        {
            get
            {
                // Converts the core table errors once and keeps the read-only view for later
                // reads.
                return RuntimeLazy.GetNonNull(ref _lazyTableErrors, _thisLock, _coreReference, c =>
                {
                    return c.TableErrors.AsReadOnlyTableErrorDictionary();
                });
            }
        }

        #endregion Public APIs
    }
}
