using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Rasters;

/// <summary>
/// Represents a raster from a GeoPackage layer.
/// </summary>
public sealed class GeoPackageRaster : Raster
{
	/// <summary>
	/// Cached wrapper for the owning GeoPackage, built on first read under the base class lock so
	/// repeated reads return the same instance.
	/// </summary>
	private Data.GeoPackage? _lazyGeoPackage;
	/// <summary>
	/// Separate flag so a null result is also cached and the native call is not repeated.
	/// </summary>
	private bool _lazyGeoPackageInitialized;
	
	/// <summary>
	/// Gets the wrapped CoreRuntime instance.
	/// </summary>
	internal CoreGeoPackageRaster CoreGeoPackageRaster => (CoreGeoPackageRaster)CoreRaster;

	/// <summary>
	/// Initializes a new instance of the object wrapping <paramref name="coreGeoPackageRaster"/>.
	/// </summary>
	private GeoPackageRaster(CoreGeoPackageRaster coreGeoPackageRaster)
		: base(coreGeoPackageRaster)

	{
		
	}
	
	/// <summary>
	/// Null in gives null out, so callers passing a non-null native object get a non-null wrapper
	/// without a null check.
	/// </summary>
	[return: NotNullIfNotNull(nameof(coreGeoPackageRaster))]
	internal static GeoPackageRaster? CreateFromCore(CoreGeoPackageRaster? coreGeoPackageRaster)
	{
		return coreGeoPackageRaster != null
			? new GeoPackageRaster(coreGeoPackageRaster)
			: null;
	}
	
	/// <summary>
	/// Gets the description of the raster.
	/// </summary>
	public string Description => CoreGeoPackageRaster.Description;

	/// <summary>
	/// Gets the GeoPackage from which the raster was generated.
	/// </summary>
	public Data.GeoPackage GeoPackage => RuntimeLazy.Get(ref _lazyGeoPackage, ref _lazyGeoPackageInitialized, _thisLock, CoreGeoPackageRaster, c => Data.GeoPackage.CreateFromCore(c.GeoPackage))!;
}
