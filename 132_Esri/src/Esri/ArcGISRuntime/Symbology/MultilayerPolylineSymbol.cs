/*
 * Wraps a core polyline symbol built from a sequence of symbol layers and adds a line width. Its
 * constructors convert the layers the same way as the point and polygon symbols. CreateFromCore
 * wraps a core object that already exists.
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
    public sealed class MultilayerPolylineSymbol : MultilayerSymbol
    {
        internal new CoreMultilayerPolylineSymbol CoreMultilayerPolylineSymbol
        {
            get
            {
                return (CoreMultilayerPolylineSymbol)CoreSymbol;
            }
        }

        [return: NotNullIfNotNull(nameof(coreSymbol))]
        internal static new MultilayerPolylineSymbol? CreateFromCore(CoreMultilayerPolylineSymbol coreSymbol)
        {
            // Null in gives null out; otherwise the static factory casts the core object and wraps
            // it.
            return coreSymbol?.CreateInstanceOwner(static c => new MultilayerPolylineSymbol((CoreMultilayerPolylineSymbol)c!));
        }

        private MultilayerPolylineSymbol(CoreMultilayerPolylineSymbol coreMultilayerPolylineSymbol) : base(coreMultilayerPolylineSymbol)
        {
        }

        /// <summary>
        /// A null symbolLayers becomes an empty sequence, so the symbol starts with no layers.
        /// </summary>
        public MultilayerPolylineSymbol(IEnumerable<SymbolLayer> symbolLayers) :
            this(new CoreMultilayerPolylineSymbol((symbolLayers ?? Enumerable.Empty<SymbolLayer>()).AsCoreVector(
                CoreElementType.SymbolLayer,
                static (e, lyr) => e.SetValueFromSymbolLayer(lyr.CoreSymbolLayer))))
        {
        }

        /// <summary>
        /// Takes the same layer conversion as the one-argument form. A null referenceProperties
        /// reaches the core constructor as null.
        /// </summary>
        public MultilayerPolylineSymbol(IEnumerable<SymbolLayer> symbolLayers, SymbolReferenceProperties referenceProperties) :
            this(new CoreMultilayerPolylineSymbol((symbolLayers ?? Enumerable.Empty<SymbolLayer>()).AsCoreVector(
                CoreElementType.SymbolLayer,
                static (e, lyr) => e.SetValueFromSymbolLayer(lyr.CoreSymbolLayer)), referenceProperties?.CoreSymbolReferenceProperties))
        {
        }

        public double Width
        {
            get
            {
                return CoreMultilayerPolylineSymbol.Width;
            }
            set
            {
                // Narrowed to float, so a width of 0.1 reads back as about 0.100000001490116. The
                // change notification is raised after the core write.
                CoreMultilayerPolylineSymbol.Width = (float)value;
                OnPropertyChanged(); 
            }
        }
    }
}
