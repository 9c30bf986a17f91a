using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Rasters;

/// <summary>
/// Represents a raster from a mosaic dataset.
/// </summary>
public sealed class MosaicDatasetRaster : Raster
{
	/// <summary>
	/// Initializes a new instance with the specified <paramref name="coreRaster"/>.
	/// </summary>
	private MosaicDatasetRaster(CoreMosaicDatasetRaster coreRaster) : base(coreRaster)
	{
		// Kept as the typed native raster used by AddRastersAsync.
		CoreReference = coreRaster;
	}
	
	/// <summary>
	/// Null maps to null, so nullable native results pass through unchanged.
	/// </summary>
	[return: NotNullIfNotNull(nameof(coreRaster))]
	internal static MosaicDatasetRaster? CreateFromCore(CoreMosaicDatasetRaster? coreRaster)
	{
		return (coreRaster == null) ? null : new MosaicDatasetRaster(coreRaster);
	}
	
	/// <summary>
	/// Assigned once in the constructor and never replaced.
	/// </summary>
	private readonly CoreMosaicDatasetRaster CoreReference;
	
	/// <summary>
	/// Initializes a new instance using a path to an on-disk mosaic dataset.
	/// </summary>
	/// <param name="databasePath">The path to the geodatabase the mosaic is in.</param>
	/// <param name="name">The name of the mosaic dataset.</param>
	/// <exception cref="ArgumentNullException">Thrown when <paramref name="databasePath"/> or <paramref name="name"/> is null.</exception>
	/// <exception cref="OutOfMemoryException">Thrown when <see cref="MosaicDatasetRaster"/> could not be allocated.</exception>
	public MosaicDatasetRaster(string databasePath, string name) 
		: this(new CoreMosaicDatasetRaster(databasePath ?? throw new ArgumentNullException(nameof(databasePath)), name ?? throw new ArgumentNullException(nameof(name))))
	{
	}

	/// <summary>
	/// Creates a new mosaic dataset.
	/// </summary>
	/// <param name="path">The path to the geodatabase the mosaic will be stored in.</param>
	/// <param name="name">The name of the new mosaic dataset.</param>
	/// <param name="spatialReference">The spatial reference for the mosaic.</param>
	/// <exception cref="ArgumentNullException">Thrown when <paramref name="path"/> or <paramref name="name"/> is null.</exception>
	public static MosaicDatasetRaster? Create(string path, string name, SpatialReference? spatialReference)
	{
		// Arguments are checked for null before the native create runs; the result is null when
		// the native call returns null.
		return CreateFromCore(CoreMosaicDatasetRaster.Create(path ?? throw new ArgumentNullException(nameof(path)), name ?? throw new ArgumentNullException(nameof(name)), spatialReference?.CoreSpatialReference));
	}

	/// <summary>
	/// Create a new mosaic dataset in a specified geodatabase.
	/// </summary>
	/// <param name="geodatabase">Geodatabase in which the mosaic will be created.</param>
	/// <param name="name">Name of the new mosaic dataset</param>
	/// <param name="spatialReference">Spatial reference for the new mosaic dataset</param>
	/// <exception cref="ArgumentNullException">Thrown when <paramref name="geodatabase"/> or <paramref name="name"/> is null.</exception>
	public static MosaicDatasetRaster? Create(Geodatabase geodatabase, string name, SpatialReference? spatialReference)
	{
		// A null geodatabase throws before name is checked, so a call with both null reports the
		// geodatabase.
		var geodb = geodatabase?.CoreGeodatabase ?? throw new ArgumentNullException(nameof(geodatabase));
		return CreateFromCore(CoreMosaicDatasetRaster.Create(geodb, name ?? throw new ArgumentNullException(nameof(name)), spatialReference?.CoreSpatialReference));
	}
	
	/// <summary>
	/// Removes a mosaic dataset from the geodatabase.
	/// </summary>
	/// <param name="geodatabase">The geodatabase containing the table.</param>
	/// <param name="name">Name of the mosaic dataset to remove.</param>
	/// <exception cref="ArgumentNullException">Thrown when <paramref name="geodatabase"/> or <paramref name="name"/> is null.</exception>
	public static void Remove(Geodatabase geodatabase, string name)
	{
		// Geodatabase is checked first, then name, then the native removal runs.
		var geodb = geodatabase?.CoreGeodatabase ?? throw new ArgumentNullException(nameof(geodatabase));
		CoreMosaicDatasetRaster.Remove(geodb, name ?? throw new ArgumentNullException(nameof(name)));
	}

	/// <summary>
	/// Gets the names of the mosaic datasets in a geodatabase.
	/// </summary>
	/// <exception cref="ArgumentNullException">Thrown when <paramref name="databasePath"/> is null.</exception>
	public static IReadOnlyList<string> GetNames(string databasePath)
	{
		// Null path throws before the native call; the names come back as a read-only list of
		// strings.
		return CoreMosaicDatasetRaster.GetNames(databasePath ?? throw new ArgumentNullException(nameof(databasePath)))
			.AsReadOnlyListString();
	}

	/// <summary>
	/// Add raster sources to this mosaic dataset.
	/// </summary>
	/// <exception cref="ArgumentNullException">Thrown when <paramref name="parameters"/> is null.</exception>
	public Task AddRastersAsync(AddRastersParameters? parameters)
	{
		// The null check happens before the native call starts, so a null argument throws at once
		// instead of faulting the returned task.
		return CoreReference.AddRastersAsync(parameters?.CoreReference ?? throw new ArgumentNullException(nameof(parameters))).AsTask();
	}
}
