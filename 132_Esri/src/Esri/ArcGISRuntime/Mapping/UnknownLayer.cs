using System.Diagnostics.CodeAnalysis;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// Represents a client layer implementation which is not directly supported by ArcGIS Runtime.
    /// </summary>
    /// <remarks>
    /// <para>When a web map's JSON is read, some layers are not supported by the client API
    /// because the application is unable to draw or provide other support
    /// for these layers. In these cases, an <c>UnknownLayer</c> will be added to the <c>OperationalLayers</c> collection.</para>
    /// </remarks>
    internal sealed class UnknownLayer : Layer
    {
        // Private constructor.
        private UnknownLayer(CoreLayer layer) : base(layer) { }

        /// <summary>
        /// A null core gives null. Otherwise the core builds the wrapper through this factory. The
        /// type is internal, so only library code creates it.
        /// </summary>
        [return: NotNullIfNotNull(nameof(coreLayer))]
        internal static UnknownLayer? CreateFromCore(CoreLayer? coreLayer) =>
            coreLayer?.CreateInstanceOwner(c => new UnknownLayer(c));
    }
}
