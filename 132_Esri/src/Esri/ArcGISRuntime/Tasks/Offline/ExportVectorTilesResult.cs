using RuntimeCoreNet.GeneratedWrappers;
using System.Diagnostics.CodeAnalysis;
using Mapping = Esri.ArcGISRuntime.Mapping;

namespace Esri.ArcGISRuntime.Tasks.Offline
{
	/// <summary>
	/// Provides access to results of a vector tile export job.
	/// </summary>
	public sealed class ExportVectorTilesResult
	{
		private readonly CoreExportVectorTilesResult _coreReference;
		internal CoreExportVectorTilesResult CoreExportVectorTilesResult => _coreReference;

		/// <summary>
		/// Unlike the job and parameter wrappers, the result does not register as instance owner,
		/// so each CreateFromCore call yields a separate wrapper.
		/// </summary>
		private ExportVectorTilesResult(CoreExportVectorTilesResult coreResult)
		{
			_coreReference = coreResult;
		}

		[return: NotNullIfNotNull(nameof(coreResult))]
		internal static ExportVectorTilesResult? CreateFromCore(CoreExportVectorTilesResult? coreResult)
		{
			if (coreResult == null)
			{
				return null;
			}
			return new ExportVectorTilesResult(coreResult);
		}

		private readonly object _thisLock = new object();

		/// <summary>
		/// Gets a vector tile cache from the exported cache file.
		/// </summary>
		public Mapping.VectorTileCache VectorTileCache => Internal.RuntimeLazy.Get(ref _lazyVectorTileCache, ref _lazyVectorTileCacheInitialized, _thisLock, _coreReference, c => Mapping.VectorTileCache.CreateFromCore(c.VectorTileCache));
		private Mapping.VectorTileCache _lazyVectorTileCache = null;
		private bool _lazyVectorTileCacheInitialized = false;

		/// <summary>
		/// Gets the item resource cache for styles, sprites, and fonts that may be used by vector tiles in the .vtpk.
		/// </summary>
		/// <remarks>
		/// Apply the item's resources to vector tiled layer's dependent resources by calling `VectorTiledLayer.DependentResources.AddRange(this.ItemResourceCache)`.
		/// The item resource cache will be null if it is not required.
		/// </remarks>
		public Portal.ItemResourceCache ItemResourceCache => Internal.RuntimeLazy.Get(ref _lazyItemResourceCache, ref _lazyItemResourceCacheInitialized, _thisLock, _coreReference, c => Portal.ItemResourceCache.CreateFromCore(c.ItemResourceCache));
		private Portal.ItemResourceCache _lazyItemResourceCache = null;
		private bool _lazyItemResourceCacheInitialized = false;
	}
}
