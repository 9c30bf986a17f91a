using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Rasters;

/// <summary>
/// Represents stretching rendering algorithm for a <see cref="RasterLayer"/>. This rasters can be stretched to various gray-scale or color-ramp values.
/// </summary>
/// <remarks>
/// <para>
/// Supports rendering from 1-band rasters.
/// </para>
/// </remarks>
public sealed class StretchRenderer : BaseStretchRenderer
{
	/// <summary>
	/// The core renderer is kept both in the base class and here, with its stretch-specific type.
	/// </summary>
	private StretchRenderer(CoreStretchRenderer coreRenderer) : base(coreRenderer)
	{
		_coreReference = coreRenderer;
	}

	// method to create a StretchRenderer from a CoreStretchRenderer
	[return: NotNullIfNotNull(nameof(coreRenderer))]
	internal static StretchRenderer? CreateFromCore(CoreStretchRenderer? coreRenderer)
	{
		// A null core renderer gives null; this is reached from RasterRenderer.CreateFromCore.
		if (coreRenderer == null)
		{
			return null;
		}
		return new StretchRenderer(coreRenderer);
	}

	/// <summary>
	/// Initializes a new instance of name <see cref="StretchRenderer"/>.
	/// </summary>
	/// <param name="stretchParameters">The stretch parameters computed by <see cref="Raster.ComputeStretchParametersAsync"/> or null to estimate parameters from the raster.</param>
	/// <param name="gammas">The list of gamma values applied to the source raster's rendering algorithm.</param>
	/// <param name="estimateStatistics">If true, the renderer will compute raster statistics for performance optimization.</param>
	/// <param name="colorRamp">The color ramp to be applied to the raster or null for gray-scale.</param>
	public StretchRenderer(StretchParameters? stretchParameters, IEnumerable<double>? gammas, bool estimateStatistics, ColorRamp? colorRamp)
		: this(new CoreStretchRenderer(stretchParameters?.CoreStretchParameters, ToVector(gammas), estimateStatistics, colorRamp?.CoreColorRamp))
	{
	}

	private readonly CoreStretchRenderer _coreReference;
}
