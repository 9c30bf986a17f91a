/*
 * Wraps a core mesh symbol that is built from one material fill layer. The public constructor
 * makes a new core object from that layer's core counterpart. CreateFromCore instead wraps a core
 * object that already exists.
 */
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.UI;
using RuntimeCoreNet.GeneratedWrappers;
using drawing = System.Drawing;
using io=System.IO;

namespace Esri.ArcGISRuntime.Symbology
{
    public sealed class MultilayerMeshSymbol : MultilayerSymbol
    {
        internal new CoreMultilayerMeshSymbol CoreMultilayerMeshSymbol
        {
            get
            {
                return (CoreMultilayerMeshSymbol)CoreSymbol;
            }
        }

        [return: NotNullIfNotNull(nameof(coreSymbol))]
        internal static new MultilayerMeshSymbol? CreateFromCore(CoreMultilayerMeshSymbol coreSymbol)
        {
            // A null coreSymbol gives null through the null-conditional call. Otherwise
            // CreateInstanceOwner gets a static factory that casts the core object and wraps it.
            return coreSymbol?.CreateInstanceOwner(static c => new MultilayerMeshSymbol((CoreMultilayerMeshSymbol)c!));
        }

        private MultilayerMeshSymbol(CoreMultilayerMeshSymbol coreMultilayerMeshSymbol) : base(coreMultilayerMeshSymbol)
        {
        }

        /// <summary>
        /// A null symbolLayer throws a NullReferenceException here, when its
        /// CoreMaterialFillSymbolLayer is read.
        /// </summary>
        public MultilayerMeshSymbol(MaterialFillSymbolLayer symbolLayer):this(new CoreMultilayerMeshSymbol(symbolLayer.CoreMaterialFillSymbolLayer))
        {
        }

    }
}
