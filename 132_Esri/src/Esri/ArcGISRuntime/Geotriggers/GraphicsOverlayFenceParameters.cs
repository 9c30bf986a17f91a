/*
 * Exposes the graphics overlay held by a core graphics-overlay fence parameters object as a
 * wrapped overlay. The typed core object is recovered by casting the base class's fence
 * parameters, and the overlay wrapper is built on first read under _thisLock and then reused.
 */
using CoreGraphicsOverlayFenceParameters = RuntimeCoreNet.GeneratedWrappers.CoreGraphicsOverlayFenceParameters;

namespace Esri.ArcGISRuntime.Geotriggers;

public sealed class GraphicsOverlayFenceParameters : FenceParameters
{
    private readonly object _thisLock = new();

    private volatile UI.GraphicsOverlay? _lazyGraphicsOverlay;

    internal CoreGraphicsOverlayFenceParameters CoreGraphicsOverlayFenceParameters => (CoreGraphicsOverlayFenceParameters)CoreFenceParameters;

    internal GraphicsOverlayFenceParameters(
        CoreGraphicsOverlayFenceParameters coreGraphicsOverlayFenceParameters)
        : base(coreGraphicsOverlayFenceParameters)
    {
    }

    [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreFenceParams))]
    internal static GraphicsOverlayFenceParameters? CreateFromCore(CoreGraphicsOverlayFenceParameters? coreFenceParams)
    {
        // Null gives null; otherwise every call makes a new wrapper around the same core object.
        if (coreFenceParams == null) return null;

        return new GraphicsOverlayFenceParameters(coreFenceParams);
    }
    public UI.GraphicsOverlay GraphicsOverlay =>
        Internal.RuntimeLazy.GetNonNull(
            ref _lazyGraphicsOverlay,
            _thisLock,
            CoreGraphicsOverlayFenceParameters,
            c => UI.GraphicsOverlay.CreateFromCore(c.GraphicsOverlay));
}
