using System;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping;

/// <summary>
/// Displays a cached 3d scene layer.
/// </summary>
/// <remarks>
/// <para>The <see cref="IntegratedMeshLayer"/> supports displaying the layer from a tile package (*.tpkx) or folder of tile package content.</para>
/// <para><strong>Since:</strong> 200.8</para>
/// </remarks>
public sealed class IntegratedMeshLayer : Layer
{
    /// <summary>
    /// The same core object the base Layer holds, kept in its own field with the concrete type so
    /// it can be read without casting.
    /// </summary>
    private readonly CoreIntegratedMeshLayer _coreReference;
    private Uri? _lazySource;
    private bool _lazySourceInitialized;

    private IntegratedMeshLayer(CoreIntegratedMeshLayer coreLayer) : base(coreLayer) => _coreReference = coreLayer;
    [return: NotNullIfNotNull(nameof(coreLayer))]
    internal static IntegratedMeshLayer? CreateFromCore(CoreIntegratedMeshLayer? coreLayer) => coreLayer?.CreateInstanceOwner(c => new IntegratedMeshLayer((CoreIntegratedMeshLayer)c));

    /// <summary>
    /// Gets the URL for the source tile package of the integrated mesh layer.
    /// </summary>
    /// <since>200.8</since>
    public Uri? Source => RuntimeLazy.Get(ref _lazySource, ref _lazySourceInitialized, _thisLock, _coreReference, c => c.URI.AsRelativeOrAbsoluteUri(false));

    /// <summary>
    /// Gets or sets the altitude offset to use for the layer.
    /// </summary>
    /// <value>The altitude offset.</value>
    /// <since>200.8</since>
    public double AltitudeOffset
    {
        get => _coreReference.AltitudeOffset;
        set
        {
            // The core is updated before the change notification, so listeners read the new value.
            _coreReference.AltitudeOffset = value;
            OnPropertyChanged(nameof(AltitudeOffset));
        }
    }
}
