using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Rasters;

/// <summary>
/// Represents a raster from a service on an ArcGIS Image Server.
/// </summary>
public sealed class ImageServiceRaster : Raster
{
	/// <summary>
	/// Typed native reference; every cached property below is read from it under the base class
	/// lock.
	/// </summary>
	private readonly CoreImageServiceRaster _coreReference;
	/// <summary>
	/// Each lazy field has a paired flag so a null value is cached instead of asked for again.
	/// </summary>
	private Uri? _lazyUri;
	private bool _lazyUriInitialized;
	private RenderingRule? _lazyRenderingRule;
	private bool _lazyRenderingRuleInitialized;
	private MosaicRule? _lazyMosaicRule;
	private bool _lazyMosaicRuleInitialized;
	private ArcGISImageServiceInfo? _lazyServiceInfo;
	private bool _lazyServiceInfoInitialized;
	
	/// <summary>
	/// Exposes the same native object held by the base class, without a cast.
	/// </summary>
	internal CoreImageServiceRaster CoreImageServiceRaster => _coreReference;

	/// <summary>
	/// Initializes a new instance with the specified Core type counterpart.
	/// </summary>
	private ImageServiceRaster(CoreImageServiceRaster coreImageServiceRaster) : base(coreImageServiceRaster)
	{
		_coreReference = coreImageServiceRaster;
	}
	
	[return: NotNullIfNotNull(nameof(coreImageServiceRaster))]
	internal static ImageServiceRaster? CreateFromCore(CoreImageServiceRaster? coreImageServiceRaster)
	{
		return coreImageServiceRaster != null
			? new ImageServiceRaster(coreImageServiceRaster)
			: null;
	}

	/// <summary>
	/// Gets the path to the raster's image service.
	/// </summary>
	public Uri Uri => RuntimeLazy.Get(ref _lazyUri, ref _lazyUriInitialized, _thisLock, _coreReference, c => c.URL.AsRelativeOrAbsoluteUri())!;

	/// <summary>
	/// Gets and sets the rendering rule.
	/// </summary>
	public RenderingRule RenderingRule
	{
		// The factory reads the field rather than its argument; both refer to the same native
		// object.
		get => RuntimeLazy.Get(ref _lazyRenderingRule, ref _lazyRenderingRuleInitialized, _thisLock, _coreReference, c => RenderingRule.CreateFromCore(_coreReference.RenderingRule))!;
		set
		{
			// Native value and cache change under one lock so a concurrent getter never sees one
			// without the other.
			lock (_thisLock)
			{
				_coreReference.RenderingRule = value?.CoreRenderingRule;
				// Caching the assigned wrapper makes the getter return that same instance,
				// including null.
				_lazyRenderingRule = value;
				_lazyRenderingRuleInitialized = true;
			}
		}
	}

	/// <summary>
	/// Gets and sets the mosaic rule.
	/// </summary>
	public MosaicRule MosaicRule
	{
		get => RuntimeLazy.Get(ref _lazyMosaicRule, ref _lazyMosaicRuleInitialized, _thisLock, _coreReference, c => MosaicRule.CreateFromCore(c.MosaicRule))!;
		set
		{
			lock (_thisLock)
			{
				// Same pattern as the rendering rule: native object, cached wrapper and flag are
				// written together.
				_coreReference.MosaicRule = value?.CoreMosaicRule;
				_lazyMosaicRule = value;
				_lazyMosaicRuleInitialized = true;
			}
		}
	}

	/// <summary>
	/// Gets the service information for an imported service.
	/// </summary>
	public ArcGISImageServiceInfo? ServiceInfo => LoadStatus == Esri.ArcGISRuntime.LoadStatus.Loaded
		? RuntimeLazy.Get(ref _lazyServiceInfo, ref _lazyServiceInfoInitialized, _thisLock, _coreReference, c => ArcGISImageServiceInfo.CreateFromCore(c.ServiceInfo))
		: null;
}
