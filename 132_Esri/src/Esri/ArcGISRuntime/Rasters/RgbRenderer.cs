using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Rasters;

/// <summary>
/// Represents a color composite rendering algorithm for a <see cref="RasterLayer"/>.
/// </summary>
/// <remarks>
/// <para>
/// Supports rendering from 2, 3 and 4-band rasters.
/// </para>
/// <para>
/// Supports overriding the <see cref="BaseStretchRenderer.StretchParameters"/> and using pan-sharpenning (<see cref="PanchromaticRaster"/> and <see cref="PansharpenType"/>).
/// When each RGB band uses different stretching, e.g., "Band 1" uses <see cref="MinMaxStretchParameters"/> with min=0.1 and max=0.5,
/// but the "Band 2" has max=0.9, you'd need to use different renderers for each band (<see cref="StretchRenderer"/>) and combine the
/// renderers using the <see cref="BlendRenderer"/>.
/// </para>
/// </remarks>
public sealed class RgbRenderer : BaseStretchRenderer
{
	/// <summary>
	/// The same core object is passed to the base class and also kept here with its RGB type, so
	/// members can reach RGB-only properties without casting.
	/// </summary>
	private RgbRenderer(CoreRGBRenderer coreRenderer) : base(coreRenderer)
	{
		_coreReference = coreRenderer;
	}

	// method to create a RgbRenderer from a CoreRgbRenderer
	[return: NotNullIfNotNull(nameof(coreRenderer))]
	internal static RgbRenderer? CreateFromCore(CoreRGBRenderer? coreRenderer)
	{
		// A null core renderer gives null; this is reached from RasterRenderer.CreateFromCore for
		// RGB core objects.
		if (coreRenderer == null)
		{
			return null;
		}
		return new RgbRenderer(coreRenderer);
	}

	/// <summary>
	/// Initializes a new instance of name <see cref="RgbRenderer"/>.
	/// </summary>
	/// <param name="stretchParameters">The stretch parameters computed by <see cref="Raster.ComputeStretchParametersAsync"/> or null to estimate parameters from the raster.</param>
	/// <param name="bandIndexes">Specifies which source raster bands are being used by the renderer.</param>
	/// <param name="gammas">The list of gamma values applied to the source raster's rendering algorithm.</param>
	/// <param name="estimateStatistics">If true, the renderer will compute raster statistics for performance optimization.</param>
	public RgbRenderer(StretchParameters? stretchParameters, IEnumerable<int>? bandIndexes, IEnumerable<double>? gammas, bool estimateStatistics)
		: this(new CoreRGBRenderer(stretchParameters?.CoreStretchParameters, ToVector(bandIndexes), ToVector(gammas), estimateStatistics))
	{
	}

	/// <summary>
	/// Initializes a new instance of name <see cref="RgbRenderer"/> with options of <see cref="Rasters.PansharpenType"/> and <see cref="Raster"/>.
	/// </summary>
	/// <param name="stretchParameters">The stretch parameters computed by <see cref="Raster.ComputeStretchParametersAsync"/> or null to estimate parameters from the raster.</param>
	/// <param name="bandIndexes">Specifies which source raster bands are being used by the renderer.</param>
	/// <param name="gammas">The list of gamma values applied to the source raster's rendering algorithm.</param>
	/// <param name="estimateStatistics">If true, the renderer will compute raster statistics for performance optimization.</param>
	/// <param name="pansharpenType">The pan-sharpening type.</param>
	/// <param name="panchromaticRaster">The layer to use for pan-sharpening.</param>
	/// <param name="weights">The layer mixing weights for the <see cref="PansharpenType.Brovey"/> algorithm.</param>
	public RgbRenderer(StretchParameters? stretchParameters, IEnumerable<int>? bandIndexes, IEnumerable<double>? gammas, bool estimateStatistics, PansharpenType pansharpenType, Raster? panchromaticRaster, IEnumerable<double>? weights)
		: this(new CoreRGBRenderer(stretchParameters?.CoreStretchParameters, ToVector(bandIndexes), ToVector(gammas), estimateStatistics, (CorePansharpenType)pansharpenType, panchromaticRaster?.CoreRaster, ToVector(weights)))
	{
		// The caller's raster instance, or null, is seeded into the cache, so PanchromaticRaster
		// returns that same object and never wraps the core again.
		_lazyPanchromaticRaster = panchromaticRaster!;
		// Without this flag, the first read would rebuild a new Raster from the core and lose the
		// caller's instance.
		_lazyPanchromaticRasterInitialized = true;
	}

	/// <summary>
	/// Gets the pansharpenning type or <see cref="PansharpenType.None"/>.
	/// </summary>
	/// <value>The type of the pansharpen.</value>
	public PansharpenType PansharpenType => (PansharpenType)_coreReference.PansharpenType;

	/// <summary>
	/// Gets the panchromatic raster specified in the constructor.
	/// </summary>
	/// <value>The panchromatic raster.</value>
	public Raster? PanchromaticRaster => RuntimeLazy.Get(ref _lazyPanchromaticRaster, ref _lazyPanchromaticRasterInitialized, _thisLock, _coreReference, c => Raster.CreateFromCore(c.PanchromaticRaster));

	/// <summary>
	/// Gets the band indexes specified in the constructor.
	/// </summary>
	/// <value>The list of band indexes.</value>
	public IReadOnlyList<int> BandIndexes => RuntimeLazy.GetNonNull(ref _lazyBandIndexes, _thisLock, _coreReference, c => c.BandIndexes.AsReadOnlyList(v => v.GetValueAsInt32()));

	/// <summary>
	/// Gets the weights used for pan-sharpening.
	/// </summary>
	/// <value>The weights.</value>
	public IReadOnlyList<double> Weights => RuntimeLazy.GetNonNull(ref _lazyWeights, _thisLock, _coreReference, c => c.Weights.AsReadOnlyList(v => v.GetValueAsFloat64()));

	private readonly CoreRGBRenderer _coreReference;

	private Raster? _lazyPanchromaticRaster;
	private bool _lazyPanchromaticRasterInitialized;
	private IReadOnlyList<int>? _lazyBandIndexes;
	private IReadOnlyList<double>? _lazyWeights;
}
