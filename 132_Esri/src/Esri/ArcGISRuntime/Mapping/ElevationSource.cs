using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Internal;
using RTCore = global::RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping
{
  // Define a source of elevation values for a surface.
  public abstract class ElevationSource : ILoadable, INotifyPropertyChanged, ICoreInstanceOwner
  {
    #region Private variables
    private readonly RTCore.CoreElevationSource _coreReference;

    private SynchronizationContext? _context;

    private LoadableObjectHandler<RTCore.CoreElevationSource> _loadHandler;

    #endregion Private variables
    internal RTCore.CoreElevationSource CoreElevationSource => _coreReference;

    #region constructor
    private protected ElevationSource(RTCore.CoreElevationSource coreSource, SynchronizationContext? context = null)
    {
      // Events raised through the sync context go to the given context, or to the one current at
      // construction, or to a no-context fallback. This makes _context non-null from here on.
      _context = context ??
          SynchronizationContext.Current ??
          EventHelper.NoSyncContext;

      _coreReference = coreSource;

      // Links the core back to this wrapper, so CreateFromCore can return this instance for the
      // same core object.
      _coreReference.SetInstanceOwner(this);

      _loadHandler = new LoadableObjectHandler<RTCore.CoreElevationSource>(coreSource, this);

      // The handlers are attached only while loading is still possible, so a source already Loaded
      // at construction never subscribes.
      if (_coreReference.LoadStatus != RTCore.CoreLoadStatus.Loaded)
      {
        _loadHandler.LoadEnded += (s, e) => OnElevationSourceLoaded();
        _loadHandler.LoadStatusChanged += (s, e) => RaiseLoadStatusChanged(e);
      }

      // A source that finished loading before it was wrapped, whether it succeeded or failed, gets
      // its loaded handling now, because LoadEnded will not fire for it again.
      if (_coreReference.LoadStatus == RTCore.CoreLoadStatus.Loaded ||
          _coreReference.LoadStatus == RTCore.CoreLoadStatus.FailedToLoad)
      {
        OnElevationSourceLoaded();
      }
    }

    [return: NotNullIfNotNull(nameof(source))]
    internal static ElevationSource? CreateFromCore(RTCore.CoreElevationSource? source, SynchronizationContext? context = null) =>
        source?.CreateInstanceOwner(coreSource =>
        {
          // Only tiled and raster sources are mapped; any other core type throws.
          ElevationSource elevationSource = coreSource.ObjectType switch
          {
                RTCore.CoreElevationSourceType.ArcGISTiledElevationSource => ArcGISTiledElevationSource.CreateFromCore((RTCore.CoreArcGISTiledElevationSource)(object)coreSource),
                RTCore.CoreElevationSourceType.RasterElevationSource => RasterElevationSource.CreateFromCore((RTCore.CoreRasterElevationSource)(object)coreSource),
                _ => throw new NotImplementedException($"Unsupported ElevationSource type: {coreSource.ObjectType}"),
          };
          // The constructor always sets _context, so this assignment is never reached; the
          // constructor's own fallback wins over the context passed in.
          if (elevationSource._context == null && context != null)
            elevationSource._context = context;
          return elevationSource;
      });

    #endregion constructor

    #region Events

    /// <summary>Raised when the data source has successfully loaded.</summary>
    public event EventHandler<EventArgs>? Loaded;

    private void RaiseLoaded()
    {
      Loaded?.Invoke(this, EventArgs.Empty);
    }

    public event EventHandler<LoadStatusEventArgs>? LoadStatusChanged;

    private void RaiseLoadStatusChanged(LoadStatusEventArgs loadStatusEventArgs)
    {
      LoadStatusChanged?.Invoke(this, loadStatusEventArgs);
    }

    #endregion events

    #region properties

    /// <summary>
    /// Indicates whether the data source has been loaded.
    /// </summary>
    public LoadStatus LoadStatus => _loadHandler.LoadStatus;

    public System.Exception? LoadError => _loadHandler.LoadError;

    #endregion properties

    #region methods

    /// <summary>
    /// Runs when loading of the data source has ended.
    /// </summary>
    internal virtual void OnElevationSourceLoaded()
    {
      RaiseLoaded();
    }

    /// <summary>
    /// Stop loading the elevation source.
    /// </summary>
    public void CancelLoad()
    {
      _loadHandler.CancelLoad();
    }

    /// <summary>
    /// Begins an asynchronous operation to load the elevation source.
    /// </summary>
    /// <returns>Returns a <see cref="Task"/> you can use to monitor the progress of the load operation.</returns>
    public Task LoadAsync()
    {
      return _loadHandler.LoadAsync();
    }

    /// <summary>
    /// Begins an asynchronous operation to retry loading the elevation source.
    /// </summary>
    /// <returns>Returns a <see cref="Task"/> you can use to monitor the progress of the retry operation.</returns>
    public Task RetryLoadAsync()
    {
      return _loadHandler.RetryLoadAsync();
    }

    #endregion methods

    #region INotifyPropertyChanged
    public event PropertyChangedEventHandler? PropertyChanged;

    internal void OnPropertyChanged([CallerMemberName] string? propertyName = null)
    {
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
    #endregion INotifyPropertyChanged

    internal void OnPropertyChangedSyncContext(IEnumerable<string?> propertyNames)
    {
      EventHelper.InvokeSyncContext(PropertyChanged, _context, this, propertyNames);
    }

    internal void OnPropertyChangedSyncContext(string? propertyName)
    {
      EventHelper.InvokeSyncContext(PropertyChanged, _context, this, propertyName);
    }

    /// <summary>
    /// A flag indicating if the elevation source is enabled.
    /// </summary>
    public bool IsEnabled
    {
      get
      {
        return CoreElevationSource.IsEnabled;
      }
      set
      {
        // The notification is raised even when the new value equals the old one.
        CoreElevationSource.IsEnabled = value;
        OnPropertyChanged();
      }
    }

    /// <summary>
    /// The name of the elevation source.
    /// </summary>
    public string? Name
    {
      get
      {
        return CoreElevationSource.Name;
      }
      set
      {
        CoreElevationSource.Name = value;
        OnPropertyChanged();
      }
    }
  }
}
