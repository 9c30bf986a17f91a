using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Rasters;

/// <summary>
/// Represents a hillshade renderer for a raster.
/// </summary>
public class HillshadeRenderer : RasterRenderer
{
	/// <summary>
	/// Typed copy of the native renderer, kept so property reads need no cast from the base class
	/// reference.
	/// </summary>
	private readonly CoreHillshadeRenderer _coreReference;

	/// <summary>
	/// Initializes a new instance with the specified <paramref name="coreRenderer"/>.
	/// </summary>
	internal HillshadeRenderer(CoreHillshadeRenderer coreRenderer) : base(coreRenderer)
	{
		// Set after the base constructor has run, so the base constructor must not read any of
		// this type's properties.
		_coreReference = coreRenderer;
	}
	
	/// <summary>
	/// Returns null only for null input, letting nullable native results pass straight through.
	/// </summary>
	[return: NotNullIfNotNull(nameof(coreRenderer))]
	internal static HillshadeRenderer? CreateFromCore(CoreHillshadeRenderer? coreRenderer)
	{
		// Each call makes a new wrapper, so two wrappers of one native renderer are not
		// reference-equal.
		return (coreRenderer == null) ? null : new HillshadeRenderer(coreRenderer);
	}

	/// <summary>
	/// Initializes a new instance with the specified hillshade parameters.
	/// </summary>
	/// <exception cref="System.OutOfMemoryException">Thrown if hillshade renderer could not be allocated.</exception>
	public HillshadeRenderer(double altitude, double azimuth, double zfactor, SlopeType slopeType, double pixelSizeFactor, double pixelSizePower, int nbits) 
		: this(new CoreHillshadeRenderer(altitude, azimuth, zfactor, (CoreSlopeType)slopeType, pixelSizeFactor, pixelSizePower, nbits))
	{
	}

	/// <summary>
	/// Gets the altitude.
	/// </summary>
	public double Altitude => _coreReference.Altitude;

	/// <summary>
	/// Gets the azimuth.
	/// </summary>
	public double Azimuth => _coreReference.Azimuth;

	/// <summary>
	/// Gets the output bit depth.
	/// </summary>
	public double OutputBitDepth => _coreReference.OutputBitDepth;

	/// <summary>
	/// Gets the pixel size factor.
	/// </summary>
	public double PixelSizeFactor => _coreReference.PixelSizeFactor;

	/// <summary>
	/// Gets the pixel size power.
	/// </summary>
	public double PixelSizePower => _coreReference.PixelSizePower;

	/// <summary>
	/// Gets the slope type.
	/// </summary>
	public SlopeType SlopeType => (SlopeType)_coreReference.SlopeType;

	/// <summary>
	/// Gets the Z factor.
	/// </summary>
	public double Zfactor => _coreReference.ZFactor;
}
