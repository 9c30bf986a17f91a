using System.Diagnostics.CodeAnalysis;
using System.Threading;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Data
{
    /// <summary>
    /// A table of features: the schema and the rows of one data source.
    /// </summary>
    /// <remarks>
    /// Written from its callers: it wraps its CoreFeatureTable (one managed instance per native object, kept as its instance owner).
    /// </remarks>
    public abstract class FeatureTable : ICoreInstanceOwner
    {
        private protected FeatureTable(CoreFeatureTable coreFeatureTable)
        {
            CoreFeatureTable = coreFeatureTable;
        }

        internal CoreFeatureTable CoreFeatureTable { get; }

        /// <summary>
        /// Gets the feature layer that shows the table, or null.
        /// </summary>
        public Mapping.FeatureLayer? FeatureLayer => CoreFeatureTable.FeatureLayer is { } coreLayer ? Mapping.FeatureLayer.CreateFromCore(coreLayer, null!) : null;

        private readonly object _popupLock = new object();
        private Mapping.Popups.PopupDefinition? _lazyPopupDefinition;
        private bool _lazyPopupDefinitionInitialized;

        /// <summary>
        /// Gets or sets the popup definition of the table's features.
        /// </summary>
        public Mapping.Popups.PopupDefinition? PopupDefinition
        {
            get => RuntimeLazy.Get(ref _lazyPopupDefinition, ref _lazyPopupDefinitionInitialized, _popupLock, CoreFeatureTable, c => Mapping.Popups.PopupDefinition.CreateFromCore(c.PopupDefinition));
            set
            {
                lock (_popupLock)
                {
                    CoreFeatureTable.PopupDefinition = value?.CorePopupDefinition!;
                    _lazyPopupDefinition = value;
                    _lazyPopupDefinitionInitialized = true;
                }
            }
        }

        /// <summary>
        /// Forgets the cached popup definition, so the next read wraps whatever definition the core
        /// holds then (the layer changed it).
        /// </summary>
        internal void RefreshPopup()
        {
            lock (_popupLock)
            {
                _lazyPopupDefinition = null;
                _lazyPopupDefinitionInitialized = false;
            }
        }

        [return: NotNullIfNotNull(nameof(coreFeatureTable))]
        internal static FeatureTable? CreateFromCore(CoreFeatureTable? coreFeatureTable, SynchronizationContext? context = null) => coreFeatureTable switch
        {
            null => null,
            CoreServiceFeatureTable s => ServiceFeatureTable.CreateFromCore(s),
            CoreGeoPackageFeatureTable g => GeoPackageFeatureTable.CreateFromCore(g),
            CoreFeatureCollectionTable t => FeatureCollectionTable.CreateFromCore(t),
            _ => null
        };
    }
}
