/*
 * Wraps a core stretch-parameter object in the matching public subclass. The base constructor
 * stores nothing, so each subclass keeps its own core reference and returns it through
 * CoreStretchParameters. CreateFromCore returns null for null input, otherwise picks the subclass
 * by the core's ObjectType.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Rasters;

/// <summary>
/// Base class for stretch parameters.
/// </summary>
public abstract class StretchParameters
{
	// Constructor for StretchParameters
	internal StretchParameters(CoreStretchParameters coreStretchParameters)
	{
	}

	// Method to create StretchParameters from CoreStretchParameters
	[return: NotNullIfNotNull(nameof(coreStretchParameters))]
	internal static StretchParameters? CreateFromCore(CoreStretchParameters? coreStretchParameters)
	{
		if (coreStretchParameters == null)
		{
			return null;
		}

		// Each case casts to the matching core type and calls that subclass's factory, so a new
		// core kind needs its own case here.
		switch (coreStretchParameters.ObjectType)
		{
			case CoreStretchParametersType.MinMaxStretchParameters:
				return MinMaxStretchParameters.CreateFromCore((CoreMinMaxStretchParameters)coreStretchParameters);

			case CoreStretchParametersType.StandardDeviationStretchParameters:
				return StandardDeviationStretchParameters.CreateFromCore((CoreStandardDeviationStretchParameters)coreStretchParameters);

			case CoreStretchParametersType.HistogramEqualizationStretchParameters:
				return HistogramEqualizationStretchParameters.CreateFromCore((CoreHistogramEqualizationStretchParameters)coreStretchParameters);

			case CoreStretchParametersType.PercentClipStretchParameters:
				return PercentClipStretchParameters.CreateFromCore((CorePercentClipStretchParameters)coreStretchParameters);

			// An unknown ObjectType throws instead of returning null, keeping the non-null result
			// promised for non-null input.
			default:
				throw new NotSupportedException("Unsupported StretchParameters class");
		}
	}

	// Internal access to this instance's core
	internal abstract CoreStretchParameters CoreStretchParameters { get; }
}
