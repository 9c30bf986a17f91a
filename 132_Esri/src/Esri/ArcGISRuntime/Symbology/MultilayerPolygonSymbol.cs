/*
 * Wraps a core polygon symbol built from a sequence of symbol layers, optionally with reference
 * properties. It adds no properties of its own: color, layers and reference properties come from
 * the multilayer base class.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.UI;
using RuntimeCoreNet.GeneratedWrappers;
using drawing = System.Drawing;

namespace Esri.ArcGISRuntime.Symbology
{
    public sealed class MultilayerPolygonSymbol : MultilayerSymbol
    {
        internal new CoreMultilayerPolygonSymbol CoreMultilayerPolygonSymbol
        {
            get
            {
                return (CoreMultilayerPolygonSymbol)CoreSymbol;
            }
        }

        [return: NotNullIfNotNull(nameof(coreSymbol))]
        internal static new MultilayerPolygonSymbol? CreateFromCore(CoreMultilayerPolygonSymbol coreSymbol)
        {
            // Null in gives null out; otherwise the static factory casts the core object and wraps
            // it.
            return coreSymbol?.CreateInstanceOwner(static c => new MultilayerPolygonSymbol((CoreMultilayerPolygonSymbol)c!));
        }

        private MultilayerPolygonSymbol(CoreMultilayerPolygonSymbol coreMultilayerPolygonSymbol) : base(coreMultilayerPolygonSymbol)
        {
        }

        /// <summary>
        /// A null symbolLayers becomes an empty sequence, so the core symbol is created with no
        /// layers rather than failing.
        /// </summary>
        public MultilayerPolygonSymbol(IEnumerable<SymbolLayer> symbolLayers) :
            this(new CoreMultilayerPolygonSymbol((symbolLayers ?? Enumerable.Empty<SymbolLayer>()).AsCoreVector(
                CoreElementType.SymbolLayer,
                static (e, lyr) => e.SetValueFromSymbolLayer(lyr.CoreSymbolLayer))))
        {
        }

        /// <summary>
        /// A null referenceProperties is forwarded as null through the null-conditional access.
        /// </summary>
        public MultilayerPolygonSymbol(IEnumerable<SymbolLayer> symbolLayers, SymbolReferenceProperties referenceProperties) :
            this(new CoreMultilayerPolygonSymbol((symbolLayers ?? Enumerable.Empty<SymbolLayer>()).AsCoreVector(
                CoreElementType.SymbolLayer,
                static (e, lyr) => e.SetValueFromSymbolLayer(lyr.CoreSymbolLayer)), referenceProperties?.CoreSymbolReferenceProperties))
        {
        }
    }
}
