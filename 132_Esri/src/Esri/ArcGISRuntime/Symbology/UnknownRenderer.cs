/*
 * Wraps a core renderer of a kind that has no dedicated class, so it can still be held and passed
 * as a Renderer. The core object is kept in a field and exposed through CoreRenderer.
 */
namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>A renderer of a type unsupported by ArcGIS Runtime.</summary>
    internal sealed class UnknownRenderer : Renderer
    {
        private readonly RuntimeCoreNet.GeneratedWrappers.CoreRenderer _coreReference;
        internal override RuntimeCoreNet.GeneratedWrappers.CoreRenderer CoreRenderer => _coreReference;
        private UnknownRenderer(RuntimeCoreNet.GeneratedWrappers.CoreRenderer coreRenderer) : base(coreRenderer)
        {
            _coreReference = coreRenderer;
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreRenderer))]
        internal static UnknownRenderer? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreRenderer? coreRenderer)
        {
            // A null core renderer yields null, as the nullability attribute above states.
            return coreRenderer?.CreateInstanceOwner(c => new UnknownRenderer(c));
        }
    }
}
