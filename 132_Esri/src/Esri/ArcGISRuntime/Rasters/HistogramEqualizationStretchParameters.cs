using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Rasters;

/// <summary>
/// Represents histogram equalization stretch parameters to create a stretch renderer for a raster.
/// </summary>
public sealed class HistogramEqualizationStretchParameters : StretchParameters
{
	/// <summary>
	/// Typed native reference, returned both through the base override and the typed accessor so
	/// both expose one object.
	/// </summary>
	private readonly CoreHistogramEqualizationStretchParameters _coreReference;
	
	/// <summary>
	/// Gets the wrapped native core object.
	/// </summary>
	internal override CoreStretchParameters CoreStretchParameters => _coreReference;
	
	/// <summary>
	/// Gets the wrapped native core object.
	/// </summary>
	internal CoreHistogramEqualizationStretchParameters CoreHistogramStretchParameters => _coreReference;
	
	/// <summary>
	/// Initializes a new instance from a Core type counterpart.
	/// </summary>
	private HistogramEqualizationStretchParameters(CoreHistogramEqualizationStretchParameters coreStretchParameters) : base(coreStretchParameters)
	{
		// Stored after the base constructor runs, so the override above returns null if read
		// during base construction.
		_coreReference = coreStretchParameters;
	}
	
	/// <summary>
	/// Null maps to null; any non-null native object gets a fresh wrapper on each call.
	/// </summary>
	[return: NotNullIfNotNull(nameof(coreStretchParameters))]
	internal static HistogramEqualizationStretchParameters? CreateFromCore(CoreHistogramEqualizationStretchParameters? coreStretchParameters)
	{
		// No caching here, so identity of wrappers is not preserved across calls.
		return (coreStretchParameters == null) ? null : new HistogramEqualizationStretchParameters(coreStretchParameters);
	}
	
	/// <summary>
	/// Initializes a new instance.
	/// </summary>
	/// <exception cref="System.OutOfMemoryException">Thrown if HistogramEqualizationStretchParameters could not be allocated.</exception>
	public HistogramEqualizationStretchParameters() 
		: this(new CoreHistogramEqualizationStretchParameters())
	{
	}
}
