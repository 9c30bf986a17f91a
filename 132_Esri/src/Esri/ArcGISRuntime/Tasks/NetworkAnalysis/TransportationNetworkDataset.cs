/*
 * Wraps a core network dataset and exposes its name, alias, dataset type and Geodatabase.
 * ServiceAreaTask.CreateAsync reads CoreTransportationNetworkDataset to hand the dataset to the
 * solver. Only Geodatabase is converted and cached. The other properties read the core object on
 * every access.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Data;

namespace Esri.ArcGISRuntime.Tasks.NetworkAnalysis
{
    public sealed class TransportationNetworkDataset
    {
        #region Properties

        private readonly RuntimeCoreNet.GeneratedWrappers.CoreTransportationNetworkDataset _coreReference;
        private Geodatabase? _geodatabase;
        private bool _geodatabaseInitialized;
        internal RuntimeCoreNet.GeneratedWrappers.CoreTransportationNetworkDataset CoreTransportationNetworkDataset => _coreReference;
        private readonly object _thisLock = new object();

        #endregion Properties

        #region Constructors

        private TransportationNetworkDataset(RuntimeCoreNet.GeneratedWrappers.CoreTransportationNetworkDataset coreDataset)
        {
            _coreReference = coreDataset;
        }

        [return: NotNullIfNotNull("coreDataset")]
        internal static TransportationNetworkDataset? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreTransportationNetworkDataset? coreDataset)
        {
            // A null core dataset gives null. Any other gives a new wrapper with an empty
            // Geodatabase cache.
            if (coreDataset is null) return null;
            return new TransportationNetworkDataset(coreDataset);
        }

        #endregion Constructors

        #region Public API

        public string Alias => CoreTransportationNetworkDataset.Alias;

        /// <summary>
        /// Built once under the lock through Geodatabase.CreateFromCore and then reused. A null
        /// result is cached as initialized.
        /// </summary>
        public Geodatabase Geodatabase => RuntimeLazy.Get(ref _geodatabase, ref _geodatabaseInitialized, _thisLock, CoreTransportationNetworkDataset, (c) => Geodatabase.CreateFromCore(c.Geodatabase));

        public string Name => CoreTransportationNetworkDataset.Name;

        /// <summary>
        /// Cast straight from the core enum, so both enums must keep matching numeric values.
        /// </summary>
        public GeodatabaseDatasetType Type => (GeodatabaseDatasetType)CoreTransportationNetworkDataset.Type;

        #endregion Properties
    }
}
