using RuntimeCoreNet.GeneratedWrappers;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Mapping;

namespace Esri.ArcGISRuntime.Tasks.Offline
{
    /// <summary>Result returned by a generate offline map job.</summary>
    public sealed class GenerateOfflineMapResult
    {
        /// <summary>
        /// Every wrapper member reads from this core object; it is set once in the constructor and
        /// never replaced.
        /// </summary>
        private readonly CoreGenerateOfflineMapResult _coreReference;

        internal CoreGenerateOfflineMapResult CoreGenerateOfflineMapResult => _coreReference;

        /// <summary>
        /// One lock per instance guards all the lazy fields below, so each wrapper is built at most
        /// once even under concurrent first reads.
        /// </summary>
        private readonly object _thisLock = new object();

        /// <summary>
        /// Cached on first access so repeated reads return the same wrapper instance rather than a
        /// new one each time.
        /// </summary>
        private Map? _lazyOfflineMap;
        private IReadOnlyDictionary<Layer, Exception>? _lazyLayerErrors;
        private IReadOnlyDictionary<FeatureTable, Exception>? _lazyTableErrors;
        private MobileMapPackage? _lazyMobileMapPackage;

        private GenerateOfflineMapResult(CoreGenerateOfflineMapResult coreGenerateOfflineMapResult)
        {
            _coreReference = coreGenerateOfflineMapResult;
        }

        /// <summary>
        /// A null core result maps to a null wrapper, so callers that pass a non-null core can rely
        /// on a non-null result.
        /// </summary>
        [return: NotNullIfNotNull(nameof(coreGenerateOfflineMapResult))]
        internal static GenerateOfflineMapResult? CreateFromCore(CoreGenerateOfflineMapResult? coreGenerateOfflineMapResult)
        {
            if (coreGenerateOfflineMapResult != null)
                return new GenerateOfflineMapResult(coreGenerateOfflineMapResult);

            return null;
        }

        /// <summary>Gets a reference to the offline map.</summary>
        public Map OfflineMap => RuntimeLazy.GetNonNull(ref _lazyOfflineMap, _thisLock, _coreReference, c => Map.CreateFromCore(c.OfflineMap));

        /// <summary> Gets a dictionary of layers that failed to export. </summary>
        public IReadOnlyDictionary<Layer, Exception> LayerErrors => RuntimeLazy.GetNonNull(ref _lazyLayerErrors, _thisLock, _coreReference, c => c.LayerErrors.AsReadOnlyLayerErrorDictionary());

        /// <summary> Gets a dictionary of tables that failed to export. </summary>
        public IReadOnlyDictionary<FeatureTable, Exception> TableErrors => RuntimeLazy.GetNonNull(ref _lazyTableErrors, _thisLock, _coreReference, c => c.TableErrors.AsReadOnlyTableErrorDictionary());

        /// <summary> Gets the mobile map package that holds the offline map. </summary>
        public MobileMapPackage MobileMapPackage => RuntimeLazy.GetNonNull(ref _lazyMobileMapPackage, _thisLock, _coreReference, c => MobileMapPackage.CreateFromCore(c.MobileMapPackage));

        /// <summary> Indicates if the generation completed with errors </summary>
        public bool HasErrors => _coreReference.HasErrors;
    }
}
