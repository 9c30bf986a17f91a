using System;
using RuntimeCoreNet.GeneratedWrappers;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Mapping
{
	/// <summary>
	/// An elevation source backed by either an elevation image service or image files on the device storage. If any
	/// layer in a scene does not have elevation source, <see cref="T:Esri.ArcGISRuntime.Mapping.ArcGISTiledElevationSource" /> can provide
	/// bathymetric and terrain elevation. Get a ready-to-use elevation image service from ArcGIS Living Atlas of the World.
	/// </summary>
	public sealed class ArcGISTiledElevationSource : ElevationSource
	{
		/// <summary>
		/// Native object this wrapper forwards to. The lazy fields below cache values read from it.
		/// </summary>
		private readonly CoreArcGISTiledElevationSource _coreReference;
		internal CoreArcGISTiledElevationSource CoreArcGISTiledElevationSource { get { return _coreReference; } }

		#region Constructors

		/// <summary>
		/// One lock guards all three lazy caches and the writes to the native object.
		/// </summary>
		private readonly Object _thisLock = new Object();

		private ArcGISTiledElevationSource(CoreArcGISTiledElevationSource coreSource) : base(coreSource, null)
		{
			_coreReference = coreSource;

		}

		[return: NotNullIfNotNull(nameof(coreSource))]
		internal static ArcGISTiledElevationSource? CreateFromCore(CoreArcGISTiledElevationSource? coreSource)
		{
			// Null in gives null out, as NotNullIfNotNull declares. Otherwise the wrapper comes
			// from CreateInstanceOwner, with the private constructor as factory.
			return coreSource?.CreateInstanceOwner(c => new ArcGISTiledElevationSource((CoreArcGISTiledElevationSource)c));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="T:Esri.ArcGISRuntime.Mapping.ArcGISTiledElevationSource" /> class.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.ObsoleteAttribute("Use parameterized constructors instead")]
		public ArcGISTiledElevationSource() : this(new CoreArcGISTiledElevationSource())
		{
		}

		#endregion //Constructors

		/// <summary>
		/// Gets or sets the URI to the source of the elevation source.
		/// </summary>
		/// <exception cref="T:System.ArgumentNullException">Thrown when <paramref name="value" /> is null.</exception>
		/// <since>200.5</since>
		/// <remarks>
		/// &lt;p class="remarks" translate="no"&gt;
		/// This <b>Source</b> can be an absolute URL to the service,
		/// so the Uri can be used directly to access the service. Or it can also be relative in the form
		/// &lt;br/&gt;&lt;br/&gt;
		/// ./World_Imagery/MapServer
		/// &lt;br/&gt;&lt;br/&gt;
		/// so that the service can be served from any base path as long as the relative path from the app to the service remains the same.
		/// &lt;br/&gt;&lt;br/&gt;
		/// Or it can be a path to a local file on device storage.
		/// </remarks>
		public Uri Source
		{
			// Read from the native URI on first access, then served from _lazySource.
			get => RuntimeLazy.Get(ref _lazySource, ref _lazySourceInitialized, _thisLock, _coreReference, c => c.URI.AsRelativeOrAbsoluteUri());
			[Obsolete("Set the URI source using the constructor")]
			[param: DisallowNull]
			set
			{
				lock (_thisLock) 
				{
					var coreReference = CoreArcGISTiledElevationSource;
					// A null value throws before the native object or the cache is touched.
					// OriginalString keeps a relative URI in its relative form.
					coreReference.URI = value?.OriginalString ?? throw new ArgumentNullException(nameof(value));
					_lazySource = value;
					// Marking the cache initialized stops the getter from reading the native URI
					// again.
					_lazySourceInitialized = true;
				}
				// Raised after the lock is released, so handlers do not run inside it.
				OnPropertyChanged(nameof(Source));
			}
		}

		/// <summary>
		/// Gets the portal item backing this source. Returns null if the <see cref="P:Esri.ArcGISRuntime.Mapping.ArcGISTiledElevationSource.Source" /> has not (yet) been loaded from a portal item.
		/// </summary>
		/// <since>200.5</since>
		public Esri.ArcGISRuntime.Portal.Item? Item
		{
			get => RuntimeLazy.Get(ref _item, ref _itemInitialized, _thisLock, _coreReference, c => Esri.ArcGISRuntime.Portal.Item.CreateFromCore(c.Item));
			private set
			{
				_item = value;
				_itemInitialized = true;
			}
		}

		/// <summary>
		/// Gets the tile cache that has been set on this relief source.
		/// </summary>
		/// <since>200.5</since>
		public TileCache? TileCache
		{
			get => RuntimeLazy.Get(ref _tileCache, ref _tileCacheInitialized, _thisLock, _coreReference, c => TileCache.CreateFromCore(c.TileCache));
			[Obsolete("Set TileCache using the constructor")]
			set
			{
				lock (_thisLock) 
				{
					// Null is allowed and clears the native tile cache. The cache then holds null
					// as a known value, not as "not yet read".
					_coreReference.TileCache = value?.CoreTileCache;
					_tileCache = value;
					_tileCacheInitialized = true;
				}
				OnPropertyChanged(nameof(TileCache));
			}
		}

		#region Lazy Properties
		/// <summary>
		/// Each value has a flag so a cached null can be told apart from a value not yet read.
		/// </summary>
		private Uri? _lazySource;
		private bool _lazySourceInitialized;

		private Esri.ArcGISRuntime.Portal.Item? _item;
		private bool _itemInitialized;

		private TileCache? _tileCache;
		private bool _tileCacheInitialized;

		#endregion //Lazy Properties
	}
}
