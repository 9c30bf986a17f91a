using System.Diagnostics.CodeAnalysis;

using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// Represents a sublayer of an <see cref="ArcGISTiledLayer"/>.
    /// </summary>
    /// <remarks>
    /// <para>Sublayer can be enabled or disabled to turn on/off the visibility of the sublayer on the map.
    /// </para>
    /// <para>You can access the properties of a sublayer, such as display field, temporal properties, applied definition expression.
    /// </para>
    /// <para>When changes are made to <see cref="ArcGISTiledSublayer" />'s properties that affect the appearance or behavior of the sublayer,
    /// the parent layer will automatically update to reflect these changes. For example, modifying the <see cref="ArcGISSublayer.DefinitionExpression" />
    /// or renderer of a sublayer will cause the parent layer to reload and display the updated content based on the new settings. This
    /// ensures that the visualization remains in sync with the configured sublayer properties.
    /// </para>
    /// </remarks>
    public sealed class ArcGISTiledSublayer : ArcGISSublayer
    {
        private readonly CoreArcGISTiledSublayer _coreReference;

        private ArcGISTiledSublayer(CoreArcGISTiledSublayer coreSublayer, System.Threading.SynchronizationContext context = null) : base(coreSublayer, context)
        {
            _coreReference = coreSublayer;
        }

        [return: NotNullIfNotNull(nameof(coreSublayer))]
        internal static ArcGISTiledSublayer CreateFromCore(CoreArcGISTiledSublayer coreSublayer, System.Threading.SynchronizationContext context = null)
        {
            return coreSublayer?.CreateInstanceOwner(c => new ArcGISTiledSublayer((CoreArcGISTiledSublayer)c, context));
        }
    }
}
