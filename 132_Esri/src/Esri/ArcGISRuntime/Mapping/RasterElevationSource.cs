using System;
using System.Collections.Generic;
using RuntimeCoreNet.GeneratedWrappers;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Mapping
{
	/// <summary>
	/// An elevation source backed by raster files on the device storage.
	/// </summary>
	/// <remarks>
	/// Written from its caller (ElevationSource.CreateFromCore) in the form of ArcGISTiledElevationSource:
	/// it wraps its CoreRasterElevationSource and reads the file paths from it.
	/// </remarks>
	public sealed class RasterElevationSource : ElevationSource
	{
		private readonly CoreRasterElevationSource _coreReference;

		private readonly Object _thisLock = new Object();

		private IReadOnlyList<string>? _lazyFilePaths;

		private RasterElevationSource(CoreRasterElevationSource coreSource) : base(coreSource, null)
		{
			_coreReference = coreSource;
		}

		[return: NotNullIfNotNull(nameof(coreSource))]
		internal static RasterElevationSource? CreateFromCore(CoreRasterElevationSource? coreSource)
		{
			return coreSource?.CreateInstanceOwner(c => new RasterElevationSource((CoreRasterElevationSource)c));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RasterElevationSource" /> class from raster files.
		/// </summary>
		public RasterElevationSource(IEnumerable<string> filePaths)
			: this(new CoreRasterElevationSource((filePaths ?? throw new ArgumentNullException(nameof(filePaths))).AsCoreVectorString()))
		{
		}

		/// <summary>
		/// Gets the paths of the raster files.
		/// </summary>
		public IReadOnlyList<string> FilePaths => RuntimeLazy.GetNonNull(ref _lazyFilePaths, _thisLock, _coreReference, c => c.FilePaths.AsReadOnlyListString());
	}
}
