using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Rasters;

/// <summary>
/// Represents minimum and maximum stretch parameters to create a stretch renderer for a raster.
/// </summary>
public sealed class MinMaxStretchParameters : StretchParameters
{
	/// <summary>
	/// Typed native reference behind both the base override and the typed accessor.
	/// </summary>
	private readonly CoreMinMaxStretchParameters _coreReference;
	private IReadOnlyList<double>? _lazyMaxValues;
	/// <summary>
	/// No initialized flags here: the lists are built through the non-null lazy path, so null means
	/// not yet built.
	/// </summary>
	private IReadOnlyList<double>? _lazyMinValues;
	
	/// <summary>
	/// Gets the wrapped native core object.
	/// </summary>
	internal override CoreStretchParameters CoreStretchParameters => _coreReference;
	
	/// <summary>
	/// Gets the wrapped native core object.
	/// </summary>
	internal CoreMinMaxStretchParameters CoreMinMaxStretchParameters => _coreReference;
	
	/// <summary>
	/// This lock belongs to this type only and guards the two cached lists.
	/// </summary>
	private readonly object _thisLock = new();
	
	/// <summary>
	/// Initializes a new instance from a Core type counterpart.
	/// </summary>
	private MinMaxStretchParameters(CoreMinMaxStretchParameters coreStretchParameters) : base(coreStretchParameters)
	{
		// Stored after the base constructor, so the base must not read the overrides during
		// construction.
		_coreReference = coreStretchParameters;
	}
	
	/// <summary>
	/// Null in gives null out; a non-null native object gets a new wrapper.
	/// </summary>
	[return: NotNullIfNotNull(nameof(coreStretchParameters))]
	internal static MinMaxStretchParameters? CreateFromCore(CoreMinMaxStretchParameters? coreStretchParameters)
	{
		return (coreStretchParameters == null) ? null : new MinMaxStretchParameters(coreStretchParameters);
	}
	
	/// <summary>
	/// Initializes a new instance.
	/// </summary>
	/// <exception cref="System.OutOfMemoryException">Thrown if MinMaxStretchParameters could not be allocated.</exception>
	public MinMaxStretchParameters(IEnumerable<double>? minValues, IEnumerable<double>? maxValues) 
		: this(new CoreMinMaxStretchParameters(minValues?.AsCoreVector(CoreElementType.Float64, (e, min) => e.SetValueFromFloat64(min)), maxValues?.AsCoreVector(CoreElementType.Float64, (e, max) => e.SetValueFromFloat64(max))))
	{
	}

	/// <summary>
	/// Gets the maximum value for each of the rendering bands.
	/// </summary>
	public IReadOnlyList<double> MaxValues => RuntimeLazy.GetNonNull(ref _lazyMaxValues, _thisLock, CoreMinMaxStretchParameters, c => c.MaxValues.AsReadOnlyList(v => v.GetValueAsFloat64()));

	/// <summary>
	/// Gets the minimum value for each of the rendering bands.
	/// </summary>
	public IEnumerable<double> MinValues => RuntimeLazy.GetNonNull(ref _lazyMinValues, _thisLock, CoreMinMaxStretchParameters, c => c.MinValues.AsReadOnlyList(v => v.GetValueAsFloat64()));
}
