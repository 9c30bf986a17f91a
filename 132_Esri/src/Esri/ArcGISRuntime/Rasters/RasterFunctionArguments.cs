using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Rasters;

/// <summary>
/// Represents a set of required arguments for a given <see cref="RasterFunction"/> operation.
/// </summary>
/// <remarks>
/// <para>
/// Any data associated with a raster function is passed to the function via the <see cref="RasterFunctionArguments"/> object.
/// This includes source rasters, constant variables like integers, numbers, or string values, where applicable.
/// </para>
/// <para>
/// We can set raster arguments directly using instances of the <see cref="Rasters.Raster"/> class or by using
/// one of several named sub class function types of <see cref="RasterFunction"/> which cover several common raster functions.
/// Please see the list of <a href="https://doc.arcgis.com/en/arcgis-online/manage-data/raster-functions.htm">
/// common raster functions</a> for more details.
/// </para>
/// <para>
/// We can also pass a raster function as a raster argument directly. This behavior is
/// described in the raster function templates.. Raster arguments are valid as long as they
/// could finally be resolved and evaluated into input rasters. This is important for a function that is
/// returning clipped data, because it will allow the application to determine the exact template extent only at
/// the pixel evaluation stage. Only the input rasters with data will be utilized to define
/// the area of interest.
/// </para>
/// <para>A <see cref="RasterFunctionArguments"/> object is used in conjunction with a <see cref="RasterFunction"/> and its base class type <see cref="RasterRenderer"/> objects.
///  This class is used to expose the arguments associated with a function to the developer. You can view the arguments associated with a function via the
/// <see cref="ArgumentNames"/> property and more or less arguments can be passed to the function through the
/// implicit function definition. This dynamic capability is of vital importance as it will allow us to define and pass source rasters and all associated
/// raster metadata to the function via an indirect definition and initialize its narrow bounds when needed.
/// Please read more about raster function templates and raster function implementation.
/// </para></remarks>
public sealed class RasterFunctionArguments
{
	/// <summary>
	/// Initializes a new instance of the <see cref="RasterFunctionArguments"/> class from a core reference.
	/// </summary>
	private RasterFunctionArguments(CoreRasterFunctionArguments coreArguments)
	{
		// This wrapper only forwards to the core object; argument names and values live on the
		// core side.
		_coreReference = coreArguments;
	}

	internal CoreRasterFunctionArguments CoreRasterFunctionArguments => _coreReference;

	/// <summary>
	/// Creates a new instance of the <see cref="RasterFunctionArguments"/> class.
	/// </summary>
	/// <returns>A new instance of the <see cref="RasterFunctionArguments"/> class.</returns>
	[return: NotNullIfNotNull(nameof(coreArguments))]
	internal static RasterFunctionArguments? CreateFromCore(CoreRasterFunctionArguments? coreArguments)
	{
		// A null core object maps to null, which the attribute reports to callers.
		if (coreArguments == null) return null;
		return new RasterFunctionArguments(coreArguments);
	}

	/// <summary>
	/// Initializes a new instance of name <see cref="RasterFunctionArguments"/>
	/// </summary>
	public RasterFunctionArguments() : this(new CoreRasterFunctionArguments())
	{
	}

	/// <summary>
	/// Gets the list of all supported argument names belonging to this function.
	/// </summary>
	/// <returns>A collection, list, of all argument names supported by this function. Or empty collection if the
	/// RasterFunction was not loaded via a RasterFunctionTemplate.</returns>
	/// <remarks>
	/// <para>
	/// Argument names cover both constant and raster value types. These arguments could be operational, providing data
	/// such as an integer or a number via the <see cref="SetArgument(string, string)"/> method.
	/// Please see the raster function template syntax for various operational arguments. Arguments capable of loading rasters are assigned
	/// via the <see cref="SetRaster(string, Raster)"/> method.
	/// </para>
	/// <para>
	/// Arguments required for a function may vary depending on implementation. If the
	/// arguments are only applicable in certain cases, then the argument names may be
	/// fewer than we expect. To learn more about raster function templates, visit the
	/// <a href="https://doc.arcgis.com/en/arcgis-online/manage-data/raster-functions.htm">help topic.</a>
	/// </para>
	/// </remarks>
	public IReadOnlyList<string> ArgumentNames => RuntimeLazy.GetNonNull(ref _lazyArgumentNames, _thisLock, _coreReference, c => c.ArgumentNames.AsReadOnlyListString());

	/// <summary>
	/// Assigns an argument to this object.
	/// </summary>
	/// <param name="name">The name of the argument to assign.</param>
	/// <param name="value">The value of the argument. Value will be converted to whatever the type is as specified by the argument name.</param>
	/// <remarks>
	/// The data associated with this argument will be applied to the raster function when calling the <see cref="Rasters.RasterFunction.FromJson"/>
	/// method, or in your custom subclass of <see cref="RasterRenderer"/>. Please
	/// see the raster function templates document on the meaning of various arguments associated with a function and how to assigne them correctly.
	/// </remarks>
	public void SetArgument(string name, string value) => _coreReference.SetArgument(name ?? throw new ArgumentNullException(nameof(name)), value ?? throw new ArgumentNullException(nameof(value)));

	/// <summary>
	/// Gets the list of all raster names belonging to this function.
	/// </summary>
	/// <returns>A collection, list, of all raster names supported by this function. Or empty collection if the
	/// RasterFunction was not loaded via a RasterFunctionTemplate</returns>
	/// <remarks>
	/// <para>
	/// Raster names specifically cover those value types which are able to represent raster objects,
	/// such as a <see cref="RasterFunction"/> or a <see cref="MosaicRasterFunction"/>, or strings conforming to
	/// raster URIs.
	/// Raster name assignment is done via the <see cref="SetRaster(string, Raster)"/> method.
	/// </para>
	/// <para>
	/// Arguments required for a function may vary depending on implementation. If the
	/// arguments are only applicable in certain cases, then the argument names may be
	/// fewer than you expect or not even exist at all. To learn more about raster function templates, visit the
	/// <a href="https://doc.arcgis.com/en/arcgis-online/manage-data/raster-functions.htm">help topic.</a>
	/// </para>
	/// </remarks>
	public IReadOnlyList<string> GetRasterNames() => _coreReference.RasterNames.AsReadOnlyListString();

	/// <summary>
	/// Assigns a raster argument to this object.
	/// </summary>
	/// <param name="name">The name of the raster argument to assign to this object.</param>
	/// <param name="raster">The raster to be assigned for the given <paramref name="name"/>.</param>
	/// <remarks>
	/// The raster associated with this argument will be applied to the raster function when calling the <see cref="Rasters.RasterFunction.FromJson"/>
	/// method, or in your custom sub class of <see cref="RasterRenderer"/>. Please
	/// see the raster function templates document on the meaning of various arguments associated with a function and how to assigne them correctly.
	/// </remarks>
	public void SetRaster(string name, Raster raster)
	{
		// Both arguments are checked before the core call, so a null name or raster throws
		// ArgumentNullException and nothing gets stored.
		_coreReference.SetRaster(name ?? throw new ArgumentNullException(nameof(name)), raster?.CoreRaster ?? throw new ArgumentNullException(nameof(raster)));
		// The core call comes first, so if it throws, the cache is left unchanged. Setting the
		// same name again replaces the earlier raster, which keeps the managed Raster reachable
		// for as long as these arguments live.
		_rasterCache[name] = raster;
	}

	private readonly CoreRasterFunctionArguments _coreReference;
	/// <summary>
	/// Names are read from the core only once and then cached, so names that appear later on the
	/// core side are not seen here; GetRasterNames, by contrast, reads the core on every call.
	/// </summary>
	private IReadOnlyList<string>? _lazyArgumentNames;
	private readonly object _thisLock = new object();

	/// <summary>
	/// The key is the argument name, and entries are only ever added or replaced, never removed.
	/// </summary>
	private readonly Dictionary<string, Raster> _rasterCache = new Dictionary<string, Raster>();
}
