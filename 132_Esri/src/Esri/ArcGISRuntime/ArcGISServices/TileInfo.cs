using System.Collections.Generic;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Mapping;
using Esri.ArcGISRuntime.Ogc;
using System.Diagnostics.CodeAnalysis;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.ArcGISServices;

/// <summary>
/// Represents tiling information for a map.
/// </summary>
public class TileInfo
{
	private readonly CoreTileInfo _coreReference;
	/// <summary>
	/// Lazy caches are filled on first access and then reused for the life of this instance.
	/// </summary>
	private List<LevelOfDetail>? _lazyLevelOfDetails;
	private MapPoint? _lazyOrigin;
	private SpatialReference? _lazySpatialreference;

	/// <summary>
	/// Used only by LevelsOfDetail; Origin and SpatialReference use the unlocked lazy path instead.
	/// </summary>
	private readonly object _thisLock = new object();

	private TileInfo(CoreTileInfo coreInfo)
	{
		_coreReference = coreInfo;
	}


	internal CoreTileInfo CoreTileInfo
	{
		get
		{
			return _coreReference;
		}
	}
	[return: NotNullIfNotNull(nameof(core))]
	internal static TileInfo? CreateFromCore(CoreTileInfo? core)
	{
		if (core == null)
		{
			return default;
		}
		return new TileInfo(core);
	}
	



	/// <summary>
	/// Gets an integer representing the device DPI the tiling is based on.
	/// </summary>
	public int Dpi => _coreReference.DPI;
	/// <summary>
	/// Gets a collection of levels of detail (LODs) available from the service.
	/// </summary>
	public IReadOnlyList<LevelOfDetail> LevelsOfDetail
	{
		// Built once under the lock, so concurrent first reads cannot create two lists.
		get => RuntimeLazy.GetNonNull(ref _lazyLevelOfDetails, this._thisLock, _coreReference, (c) =>
		{
			var array = c.LevelsOfDetail;
			// The core size is narrowed to int, which also sets the list's initial capacity.
			int size = (int)array.Size;
			List<LevelOfDetail> result = new List<LevelOfDetail>(size);
			for (var i = 0; i < size; i++)
			{
				// Each core array element is disposed after its level has been extracted.
				using var element = array.At(i);
				var e = element.GetValueAsLevelOfDetail();
				// Null elements are skipped, so the list can be shorter than the core array's size
				// and indexes may not line up with it.
				if (e != null)
				{
					var value = LevelOfDetail.CreateFromCore(e);
					result.Add(value);
				}
			}
			return result;
		});
	}
	/// <summary>
	/// Gets the map's tile origin.
	/// </summary>
	public MapPoint? Origin
	{
		// Unlocked: two first reads at the same time may each create a point, and either one may
		// be the one kept.
		get => RuntimeLazy.GetNonNullUnlocked(ref _lazyOrigin, _coreReference, (c) =>
		{
			// The null-forgiving operator assumes the core origin is never null.
			return MapPoint.CreateFromCore(c.Origin, false)!;
		});
	}
	/// <summary>
	/// Gets the spatial reference associated with the <see cref="Origin"/> and geographic context of the tiled map service.
	/// </summary>
	public SpatialReference? SpatialReference
	{
		get => RuntimeLazy.GetNonNullUnlocked(ref _lazySpatialreference, _coreReference, (c) =>
		{
			return SpatialReference.CreateFromCore(c.SpatialReference);
		});
	}
	/// <summary>
	/// Gets the height of each tile in the tile cache.
	/// </summary>
	public int TileHeight => _coreReference.TileHeight;
	/// <summary>
	/// Gets the width of each tile in the tile cache.
	/// </summary>
	public int TileWidth => _coreReference.TileWidth;

	/// <summary>
	/// Gets the compression quality parameter, a value from <c>0.0</c> to <c>100.0</c> where <c>0.0</c> corresponds to a poor quality image due to aggressive compression and generates a smaller file size. A value of <c>100.0</c> corresponds to a high quality image due to minimal compression and generates a larger file size.
	/// </summary>
	public double CompressionQuality => _coreReference.CompressionQuality;
	/// <summary>
	/// Gets the image format (i.e., jpg, bmp, png, <c>mix</c>) of tiles in the tiled layer cached in the tile map service.
	/// </summary>
	public TileImageFormat Format => (TileImageFormat)_coreReference.Format;
}
