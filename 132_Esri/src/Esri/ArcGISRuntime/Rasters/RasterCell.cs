using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Rasters;

/// <summary>
/// Contains geo element data for a pixel from the source imagery that can be identified.
/// </summary>
public class RasterCell : GeoElement
{
	// Constructor for RasterCell
	private RasterCell(CoreRasterCell cell) : base(cell)
	{
	}

	// Method to create RasterCell from CoreRasterCell
	[return: NotNullIfNotNull(nameof(cell))]
	internal static RasterCell? CreateFromCore(CoreRasterCell? cell)
	{
		// A null core cell maps to null, which the NotNullIfNotNull attribute reports to callers.
		if (cell == null)
		{
			return null;
		}
		return new RasterCell(cell);
	}

	/// <summary>
	/// Gets or sets the geometry of the raster cell.
	/// </summary>
	public override Geometry.Geometry Geometry
	{
		// The getter builds the managed geometry from the core one only on first read, under the
		// shared lock.
		get => RuntimeLazy.Get<Geometry.Geometry, ICoreGeoElement>(ref _lazyGeometry!, ref _lazyGeometryInitialized, _thisLock, CoreGeoElement!, c => Esri.ArcGISRuntime.Geometry.Geometry.CreateFromCore(c.Geometry, false, null)!);
		set
		{
			lock (_thisLock)
			{
				// The core geometry is written first and the cache second, inside one lock, so no
				// reader sees the cached value disagree with the core value; null clears both.
				CoreGeoElement!.Geometry = value?.CoreGeometry;
				_lazyGeometry = value;
				// Marking the cache initialized keeps the next get from rebuilding the geometry
				// from the core, so callers get back the instance they set.
				_lazyGeometryInitialized = true;
			}
		}
	}

	private Geometry.Geometry? _lazyGeometry;
	private bool _lazyGeometryInitialized;
}
