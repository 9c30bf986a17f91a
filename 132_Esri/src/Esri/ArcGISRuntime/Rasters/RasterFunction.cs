using System;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Rasters;

/// <summary>
/// Represents a raster function template.
/// </summary>
/// <remarks>
/// <para>
/// Raster functions are used to perform a variety of raster functions and analysis
/// including, but not limited to, indices calculations, filtering, stretching, color conversions, arithmetic functions,
/// trigonometric functions.
/// Raster functions are defined and generated from a REST JSON syntax or by setting the
/// <see cref="RasterFunctionArguments"/> via the <see cref="Arguments"/> property.
/// </para>
/// </remarks>
public sealed class RasterFunction
{
	/// <summary>
	/// Initializes a new instance of the <see cref="RasterFunction"/> class.
	/// </summary>
	/// <param name="path">The name, or path, to a portal item that contains the raster function definition JSON.</param>
	/// <remarks>
	/// <para>
	/// To learn more about raster functions, visit the
	/// <a href="https://doc.arcgis.com/en/arcgis-online/manage-data/raster-functions.htm">help topic,</a>
	/// and the
	/// <a href="https://desktop.arcgis.com/en/arcmap/latest/manage-data/raster-and-images/understanding-raster-functions.htm">desktop help.</a>
	/// </para>
	/// </remarks>
	public RasterFunction(string path) : this(new CoreRasterFunction(path ?? throw new ArgumentNullException(nameof(path))))
	{
	}

	/// <summary>
	/// Initializes a new instance of the <see cref="RasterFunction"/> class from a core reference.
	/// </summary>
	private RasterFunction(CoreRasterFunction coreFunction)
	{
		// Every member reads through this core reference; the wrapper keeps no state of its own
		// apart from the cached arguments.
		_coreReference = coreFunction;
	}

	// Static method to create a RasterFunction from a CoreRasterFunction
	[return: NotNullIfNotNull(nameof(function))]
	internal static RasterFunction? CreateFromCore(CoreRasterFunction? function)
	{
		// A null core function gives null, so callers can pass optional core values straight
		// through.
		if (function == null)
		{
			return null;
		}
		return new RasterFunction(function);
	}

	/// <summary>
	/// Used when the function has to be handed back to the native layer, for example inside
	/// renderers.
	/// </summary>
	internal CoreRasterFunction CoreRasterFunction => _coreReference;

	/// <summary>
	/// Creates a <see cref="RasterFunction"/> object from a given JSON.
	/// </summary>
	/// <param name="json">The raster function template JSON string.</param>
	/// <returns>A new <see cref="RasterFunction"/> object.</returns>
	/// <remarks>
	/// <para>
	/// The raster function JSON carries all the values required to perform the given functions.
	/// </para>
	/// </remarks>
	public static RasterFunction FromJson([StringSyntax("Json")] string json) => CreateFromCore(CoreRasterFunction.FromJSON(json ?? throw new ArgumentNullException(nameof(json))))!;

	/// <summary>
	/// Gets the arguments that define this raster function.
	/// </summary>
	/// <value>
	/// The <see cref="RasterFunctionArguments"/> of this function, or <c>null</c>
	/// if the function does not have arguments or the function template is uninitialized.
	/// </value>
	/// <remarks>
	/// <para>
	/// Function arguments include the arguments that contain one of the possible constant types,
	/// such as an integer, number, list, etc., as well as the arguments containing rasters, including the required source rasters.
	/// </para>
	/// <para>
	/// Each function defines a specific list of arguments including a function-specific argument name.
	/// To learn more about raster function arguments, read the
	/// <a href="https://doc.arcgis.com/en/arcgis-online/manage-data/raster-functions-defaults.htm">Raster functions and defaults</a>
	/// </para>
	/// </remarks>
	public RasterFunctionArguments Arguments => RuntimeLazy.Get(ref _lazyRasterFunctionArguments!, ref _lazyRasterFunctionArgumentsInitialized, _thisLock, _coreReference, c => RasterFunctionArguments.CreateFromCore(c.Arguments)!);

	/// <summary>
	/// Set once in the constructor; every wrapper made from the same core object forwards to the
	/// same native function.
	/// </summary>
	private readonly CoreRasterFunction _coreReference;
	private readonly object _thisLock = new object();

	/// <summary>
	/// Filled on first read of Arguments under _thisLock; the bool flag tells an unread value apart
	/// from a stored result.
	/// </summary>
	private RasterFunctionArguments? _lazyRasterFunctionArguments;
	private bool _lazyRasterFunctionArgumentsInitialized;
}
