using System.Diagnostics.CodeAnalysis;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// The source of a map image sublayer that is a layer of the map service itself.
    /// </summary>
    /// <remarks>
    /// Written from its caller (SublayerSource.CreateFromCore): a SublayerSource over its
    /// CoreMapSublayerSource.
    /// </remarks>
    public sealed class MapSublayerSource : SublayerSource
    {
        private MapSublayerSource(CoreMapSublayerSource coreReference) : base(coreReference)
        {
            CoreMapSublayerSource = coreReference;
        }

        internal CoreMapSublayerSource CoreMapSublayerSource { get; }

        [return: NotNullIfNotNull(nameof(coreReference))]
        internal static MapSublayerSource? CreateFromCore(CoreMapSublayerSource? coreReference) =>
            coreReference is null ? null : new MapSublayerSource(coreReference);
    }
}
