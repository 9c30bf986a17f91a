using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Rasters;

/// <summary>
/// Represents a raster.
/// </summary>
public class Raster : ILoadable
{
	/// <summary>
	/// Set first in the constructor, before the load checks read it.
	/// </summary>
	private readonly CoreRaster _coreReference;
	/// <summary>
	/// Stays null when the native raster was already loaded; load members then report Loaded and do
	/// nothing.
	/// </summary>
	private LoadableObjectHandler<CoreRaster>? _loadHandler;

	/// <summary>
	/// The handler, when created, hooks its events before the status check below, so a load that
	/// ends meanwhile is still reported.
	/// </summary>
	internal Raster(CoreRaster coreRaster)
	{
		_coreReference = coreRaster;

		// If the Core raster is not loaded yet, create the handler and wait for the loaded event.
		if (coreRaster.LoadStatus != CoreLoadStatus.Loaded)
		{
			_loadHandler = new LoadableObjectHandler<CoreRaster>(coreRaster, this);
			// Loaded is raised when loading ends, whether it succeeded or failed.
			_loadHandler.LoadEnded += (s, e) => OnRasterLoaded();
			// Forwards status changes with this raster as the sender.
			_loadHandler.LoadStatusChanged += (s, e) => RaiseLoadStatusChanged(e);
		}

		// Core rasters can return a successfully created Core raster value, even though path was invalid.
		if (_coreReference.LoadStatus == CoreLoadStatus.Loaded || _coreReference.LoadStatus == CoreLoadStatus.FailedToLoad)
		{
			// Raised here because no load will run for an already finished raster; with no
			// subscribers yet this fires to nobody.
			OnRasterLoaded();
		}
	}

	/// <summary>
	/// Kept separate so subclasses and the handler share one path to the Loaded event.
	/// </summary>
	internal void OnRasterLoaded() => RaiseLoaded();
	
	/// <summary>
	/// Null in gives null out.
	/// </summary>
	[return: NotNullIfNotNull(nameof(coreRaster))]
	internal static Raster? CreateFromCore(CoreRaster? coreRaster)
	{
		if (coreRaster == null)
		{
			return null;
		}
		
		// Picks the wrapper subclass from the native object type; any other type throws
		// NotSupportedException.
		return coreRaster.ObjectType switch
		{
			CoreRasterType.Raster => new Raster(coreRaster),
			CoreRasterType.MosaicDatasetRaster => MosaicDatasetRaster.CreateFromCore((CoreMosaicDatasetRaster)coreRaster),
			CoreRasterType.GeoPackageRaster => GeoPackageRaster.CreateFromCore((CoreGeoPackageRaster)coreRaster),
			CoreRasterType.ImageServiceRaster => ImageServiceRaster.CreateFromCore((CoreImageServiceRaster)coreRaster),
			_ => throw new NotSupportedException("Unsupported Raster type."),
		};
	}

	/// <summary>
	/// Initializes a new instance using the specified path. Can be a file path to a raster file, folder path to tiles or
	/// URL to a WMTS service.
	/// </summary>
	/// <param name="path">The path to the raster.</param>
	/// <exception cref="System.OutOfMemoryException">Thrown when <see cref="Raster"/> could not be allocated.</exception>
	/// <remarks>If the path is a file path for a raster file, the loading will be done synchronously. 
	/// In that case consider using <see cref="LoadAsync"/> to check load status and appropriate <see cref="LoadError"/>.</remarks>
	public Raster(string path) : this(new CoreRaster(path))
	{
	}

	/// <summary>
	/// The wrapped CoreRuntime instance.
	/// </summary>
	internal CoreRaster CoreRaster => _coreReference;

	/// <summary>
	/// Gets the path to the raster.
	/// </summary>
	public string Path => _coreReference.Path;

	/// <summary>
	/// Gets the raster function of the raster.
	/// </summary>
	public RasterFunction? Function
	{
		// Cached under the shared lock; a null function is cached too.
		get => RuntimeLazy.Get(ref _lazyFunction, ref _lazyFunctionInitialized, _thisLock, _coreReference, c => RasterFunction.CreateFromCore(c.Function));
	}
	
	private RasterFunction? _lazyFunction;
	private bool _lazyFunctionInitialized;

	/// <summary>
	/// Gets the type of the raster.
	/// </summary>
	public RasterType RasterType => (RasterType)_coreReference.ObjectType;

	#region ILoadable
	
	/// <summary>
	/// Shared with subclasses so all their lazy fields use one lock per raster.
	/// </summary>
	private protected readonly object _thisLock = new();

	/// <summary>
	/// Gets the current load status. This value tells you whether loading has started, is currently loading,
	/// has completed loading, or loading failed.
	/// </summary>
	public LoadStatus LoadStatus => _loadHandler?.LoadStatus ?? LoadStatus.Loaded;

	/// <summary>
	/// Gets the error that was thrown when the rasters failed to load.
	/// </summary>
	public Exception? LoadError => _loadHandler?.LoadError;

	/// <summary>
	/// Cancels any current work to load the rasters.
	/// </summary>
	public void CancelLoad() => _loadHandler?.CancelLoad();

	/// <summary>
	/// Load rasters using a fire and forget method call.
	/// </summary>
	/// <returns>A <see cref="Task"/> representing the loading operation.</returns>
	/// <remarks>Use this only if you don't intend to access the rasters after calling LoadAsync,
	/// otherwise use the <see cref="Loaded"/> event to respond to the upcoming <see cref="LoadStatus"/> change.</remarks>
	public Task LoadAsync() => _loadHandler?.LoadAsync() ?? Task.CompletedTask;

	/// <summary>
	/// Reset LoadStatus to NotLoaded, and load raster.
	/// </summary>
	/// <returns>A <see cref="Task"/> representing the loading operation.</returns>
	/// <remarks>Use this when the current LoadStatus is FailedToLoad, and you want to try loading again.</remarks>
	public Task RetryLoadAsync() => _loadHandler?.RetryLoadAsync() ?? Task.CompletedTask;

	/// <summary>
	/// Event raised when the rasters completes loading.
	/// </summary>
	public event EventHandler<EventArgs>? Loaded;

	/// <summary>
	/// Raises the Loaded event.
	/// </summary>
	private void RaiseLoaded() => Loaded?.Invoke(this, EventArgs.Empty);

	/// <summary>
	/// Event raised when the load status changes.
	/// </summary>
	public event EventHandler<LoadStatusEventArgs>? LoadStatusChanged;

	/// <summary>
	/// Raises the LoadStatusChanged event.
	/// </summary>
	private void RaiseLoadStatusChanged(LoadStatusEventArgs e) => LoadStatusChanged?.Invoke(this, e);

	#endregion ILoadable
}
