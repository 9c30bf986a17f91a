using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Rasters;

/// <summary>
/// Represents percent clip stretch parameters to create a stretch renderer for a raster.
/// </summary>
public sealed class PercentClipStretchParameters : StretchParameters
{
	/// <summary>
	/// Typed native reference shared by both internal accessors.
	/// </summary>
	private readonly CorePercentClipStretchParameters _coreReference;
	
	/// <summary>
	/// Gets the wrapped native core object.
	/// </summary>
	internal override CoreStretchParameters CoreStretchParameters => _coreReference;
	
	/// <summary>
	/// Gets the wrapped native core object.
	/// </summary>
	internal CorePercentClipStretchParameters CorePercentClipStretchParameters => _coreReference;
	
	/// <summary>
	/// Initializes a new instance from a Core type counterpart.
	/// </summary>
	private PercentClipStretchParameters(CorePercentClipStretchParameters coreStretchParameters) : base(coreStretchParameters)
	{
		// Set after the base constructor, so the overrides must not be read during base
		// construction.
		_coreReference = coreStretchParameters;
	}
	
	/// <summary>
	/// Null in gives null out; non-null yields a new wrapper each time.
	/// </summary>
	[return: NotNullIfNotNull(nameof(coreStretchParameters))]
	internal static PercentClipStretchParameters? CreateFromCore(CorePercentClipStretchParameters? coreStretchParameters)
	{
		return (coreStretchParameters == null) ? null : new PercentClipStretchParameters(coreStretchParameters);
	}
	
	/// <summary>
	/// Initializes a new instance.
	/// </summary>
	/// <exception cref="System.OutOfMemoryException">Thrown if PercentClipStretchParameters could not be allocated.</exception>
	public PercentClipStretchParameters(double min, double max) 
		: this(new CorePercentClipStretchParameters(min, max))
	{
	}

	/// <summary>
	/// Gets or sets the maximum value for each band.
	/// </summary>
	public double Max 
	{
		// No cache: every read and write goes straight to the native parameters, so values are
		// never stale.
		get => CorePercentClipStretchParameters.Max;
		set => CorePercentClipStretchParameters.Max = value;
	}

	/// <summary>
	/// Gets or sets the minimum value for each band.
	/// </summary>
	public double Min
	{
		get => CorePercentClipStretchParameters.Min;
		set => CorePercentClipStretchParameters.Min = value;
	}
}
