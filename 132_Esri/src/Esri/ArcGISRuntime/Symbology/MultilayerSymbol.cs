/*
 * Base for the multilayer symbols: it holds the core multilayer symbol and exposes its color, its
 * layer list and its reference properties. Color is read and written straight through the core
 * object. The layer list and the reference properties are wrapped and stored in fields guarded by
 * one lock. Derived classes build it only through the private protected constructor, passing their
 * own core symbol.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.UI;
using RuntimeCoreNet.GeneratedWrappers;
using drawing = System.Drawing;

namespace Esri.ArcGISRuntime.Symbology
{
    public abstract class MultilayerSymbol : Symbol
    {
        /// <summary>
        /// Guards the stored layer collection and reference properties, so concurrent first reads
        /// and writes agree on one wrapper.
        /// </summary>
        private readonly object _thisLock = new object();

        private IList<SymbolLayer>? _lazySymbolLayers;
        private SymbolReferenceProperties? _referenceProperties;
        /// <summary>
        /// Kept apart from _referenceProperties so that a stored null can be told apart from a
        /// value not yet fetched.
        /// </summary>
        private bool _referencePropertiesInitialized;

        internal CoreMultilayerSymbol CoreMultilayerSymbol
        {
            get
            {
                return (CoreMultilayerSymbol)CoreSymbol;
            }
        }

        [return: NotNullIfNotNull(nameof(coreSymbol))]
        internal static new MultilayerSymbol? CreateFromCore(CoreMultilayerSymbol coreSymbol)
        {
            // Hands off to the general Symbol factory and yields null when the result is not a
            // multilayer symbol.
            return Symbol.CreateFromCore(coreSymbol) as MultilayerSymbol;
        }

        private protected MultilayerSymbol(CoreMultilayerSymbol coreMultilayerSymbol) : base(coreMultilayerSymbol)
        {
        }

        public drawing.Color Color
        {
            get
            {
                return GraphicUtils.FromCoreToColor(CoreMultilayerSymbol.Color);
            }
            set
            {
                CoreMultilayerSymbol.Color = GraphicUtils.FromColorToCore(value);
                OnPropertyChanged(); 
            }
        }

        public IList<SymbolLayer> SymbolLayers
        {
            get
            {
                // On first read a SymbolLayerCollection is built over the core's layer list and
                // stored in _lazySymbolLayers, which later reads go through.
                return RuntimeLazy.GetNonNull(ref _lazySymbolLayers, _thisLock, CoreMultilayerSymbol,
                    static c => (IList<SymbolLayer>)new SymbolLayerCollection(c.SymbolLayers));
            }
        }

        public SymbolReferenceProperties? ReferenceProperties
        {
            get
            {
                return RuntimeLazy.Get(ref _referenceProperties, ref _referencePropertiesInitialized, _thisLock, CoreMultilayerSymbol,
                    static c => SymbolReferenceProperties.CreateFromCore(c.ReferenceProperties));
            }
            set
            {
                // The core write and the cache write happen together under the lock the getter
                // also uses, so a concurrent first read cannot pair the new core value with a
                // stale cache.
                lock (_thisLock)
                {
                    CoreMultilayerSymbol.ReferenceProperties = value?.CoreSymbolReferenceProperties;
                    _referenceProperties = value;
                    _referencePropertiesInitialized = true;
                }
            }
        }
    }
}
