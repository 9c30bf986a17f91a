/*
 * Wraps a core point symbol made of stacked symbol layers and exposes its angle, angle alignment
 * and size. The constructors copy each managed layer's core object into a core vector, optionally
 * with reference properties. CreateFromCore wraps a core object that already exists instead. Each
 * setter writes through to the core symbol and then raises a property-change notification.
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
    public sealed class MultilayerPointSymbol : MultilayerSymbol
    {
        internal new CoreMultilayerPointSymbol CoreMultilayerPointSymbol
        {
            get
            {
                return (CoreMultilayerPointSymbol)CoreSymbol;
            }
        }

        [return: NotNullIfNotNull(nameof(coreSymbol))]
        internal static new MultilayerPointSymbol? CreateFromCore(CoreMultilayerPointSymbol coreSymbol)
        {
            // Null in gives null out. Otherwise CreateInstanceOwner gets a static factory that
            // casts and wraps the core object.
            return coreSymbol?.CreateInstanceOwner(static c => new MultilayerPointSymbol((CoreMultilayerPointSymbol)c!));
        }

        private MultilayerPointSymbol(CoreMultilayerPointSymbol coreMultilayerPointSymbol) : base(coreMultilayerPointSymbol)
        {
        }

        /// <summary>
        /// A null symbolLayers is treated as an empty sequence, which gives a symbol with zero
        /// layers. Each element is written into the vector through its CoreSymbolLayer.
        /// </summary>
        public MultilayerPointSymbol(IEnumerable<SymbolLayer> symbolLayers) :
            this(new CoreMultilayerPointSymbol((symbolLayers ?? Enumerable.Empty<SymbolLayer>()).AsCoreVector(
                CoreElementType.SymbolLayer,
                static (e, lyr) => e.SetValueFromSymbolLayer(lyr.CoreSymbolLayer))))
        {
        }

        /// <summary>
        /// Builds the vector the same way as the one-argument constructor. A null
        /// referenceProperties passes null to the core constructor rather than throwing.
        /// </summary>
        public MultilayerPointSymbol(IEnumerable<SymbolLayer> symbolLayers, SymbolReferenceProperties referenceProperties) :
            this(new CoreMultilayerPointSymbol((symbolLayers ?? Enumerable.Empty<SymbolLayer>()).AsCoreVector(
                CoreElementType.SymbolLayer,
                static (e, lyr) => e.SetValueFromSymbolLayer(lyr.CoreSymbolLayer)), referenceProperties?.CoreSymbolReferenceProperties))
        {
        }

        public double Angle
        {
            get
            {
                return CoreMultilayerPointSymbol.Angle;
            }
            set
            {
                // The value is narrowed to float, so a read after a set can differ slightly:
                // setting 0.1 reads back as about 0.100000001490116.
                CoreMultilayerPointSymbol.Angle = (float)value;
                OnPropertyChanged(); 
            }
        }

        public SymbolAngleAlignment AngleAlignment
        {
            get
            {
                // The cast goes by numeric value, so it relies on the managed and core enums
                // sharing member values.
                return (SymbolAngleAlignment)CoreMultilayerPointSymbol.AngleAlignment;
            }
            set
            {
                CoreMultilayerPointSymbol.AngleAlignment = (CoreSymbolAngleAlignment)value;
                OnPropertyChanged(); 
            }
        }

        public double Size
        {
            get
            {
                return CoreMultilayerPointSymbol.Size;
            }
            set
            {
                // Narrowed to float before it reaches the core symbol, as Angle is.
                CoreMultilayerPointSymbol.Size = (float)value;
                OnPropertyChanged(); 
            }
        }
    }
}
