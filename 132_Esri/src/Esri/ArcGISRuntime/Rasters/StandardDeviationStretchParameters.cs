using System.Diagnostics.CodeAnalysis;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Rasters;

/// <summary>
/// Stretch parameters which use the standard deviation of input raster.
/// </summary>
/// <remarks>
/// <para>
/// The standard deviation based stretch method is an enhancement method that will adjust
/// the min, max, and null values of the raster based on the standard deviation, or variance
/// of the raster data values.
/// </para>
/// </remarks>
public sealed class StandardDeviationStretchParameters : StretchParameters
{
	/// <summary>
	/// Initializes a new instance of name <see cref="StandardDeviationStretchParameters"/>.
	/// </summary>
	/// <param name="factor">The factor.</param>
	/// <remarks>
	/// <para>
	/// The stretch parameters will be averaged within the bounds of the height of the
	/// histogram plus or minus a range of standard deviation coefficients specified
	/// by the extent factor. The factor must be positive. Typical factors range from 1 to 3.
	/// </para>
	/// </remarks>
	public StandardDeviationStretchParameters(double factor)
		: this(new CoreStandardDeviationStretchParameters(factor))
	{
	}

	// Internal constructor with the core parameters
	private StandardDeviationStretchParameters(CoreStandardDeviationStretchParameters coreStretchParameters) : base(coreStretchParameters)
	{
		// The typed core reference is kept, so Factor can be reached without casting the base
		// reference.
		_coreReference = coreStretchParameters;
	}

	// Static method to create a new StandardDeviationStretchParameters from a CoreStandardDeviationStretchParameters
	[return: NotNullIfNotNull(nameof(coreStretchParameters))]
	internal static StandardDeviationStretchParameters? CreateFromCore(CoreStandardDeviationStretchParameters? coreStretchParameters)
	{
		// A null core object gives null; a non-null one always gets a fresh wrapper.
		if (coreStretchParameters == null)
		{
			return null;
		}
		return new StandardDeviationStretchParameters(coreStretchParameters);
	}

	// Internal access to this instance's core
	internal override CoreStretchParameters CoreStretchParameters => _coreReference;

	// Internal access to this instance's core
	internal CoreStandardDeviationStretchParameters CoreStdDevStretchParameters => _coreReference;

	/// <summary>
	/// Gets or sets the factor applied to the standard deviation.
	/// </summary>
	/// <value>The factor.</value>
	public double Factor { get => CoreStdDevStretchParameters.Factor; set => CoreStdDevStretchParameters.Factor = value; }

	private readonly CoreStandardDeviationStretchParameters _coreReference;
}
