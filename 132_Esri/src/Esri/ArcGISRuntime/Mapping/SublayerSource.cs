/*
 * Abstract base for sublayer data sources. It holds the core reference and turns a core source
 * into the matching .NET subclass by checking the core object's runtime type.
 */
using System;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping
{
    public abstract class SublayerSource
    {
        internal SublayerSource(CoreSublayerSource coreReference) =>
            CoreSublayerSource = coreReference;

        internal CoreSublayerSource CoreSublayerSource { get; }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("coreSublayerSource")]
        internal static SublayerSource CreateFromCore(CoreSublayerSource coreSublayerSource)
        {
            if (coreSublayerSource is null)
                return null;
            // Five types are mapped, each by casting to its core class and calling that subclass's
            // CreateFromCore. For example, a RasterSublayerSource type yields a
            // RasterSublayerSource built over the same core object.
            switch (coreSublayerSource.GetObjectType())
            {
                case CoreSublayerSourceType.MapSublayerSource:
                    return MapSublayerSource.CreateFromCore((CoreMapSublayerSource)coreSublayerSource);
                case CoreSublayerSourceType.TableQuerySublayerSource:
                    return TableQuerySublayerSource.CreateFromCore((CoreTableQuerySublayerSource)coreSublayerSource);
                case CoreSublayerSourceType.TableJoinSublayerSource:
                    return TableJoinSublayerSource.CreateFromCore((CoreTableJoinSublayerSource)coreSublayerSource);
                case CoreSublayerSourceType.TableSublayerSource:
                    return TableSublayerSource.CreateFromCore((CoreTableSublayerSource)coreSublayerSource);
                case CoreSublayerSourceType.RasterSublayerSource:
                    return RasterSublayerSource.CreateFromCore((CoreRasterSublayerSource)coreSublayerSource);
                // Any other type throws ArgumentException naming that type, instead of returning a
                // base instance.
                default:
                    throw new ArgumentException($"Unknown sublayer source type: {coreSublayerSource.GetObjectType()}", nameof(coreSublayerSource));
            }
        }
    }
}
