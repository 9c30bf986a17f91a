using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.Application;
using RuntimeCoreNet.GeneratedWrappers;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using static Esri.ArcGISRuntime.Internal.ArcGISJsonConvert;
using static Esri.ArcGISRuntime.Internal.CoreArrayExtensions;

namespace Esri.ArcGISRuntime.Location;

/// <summary>
/// An indoor positioning definition contains the methods for how devices in a particular venue are positioned indoors.
/// Retrieved from and created by an <see cref="IndoorPositioningDefinitionsSource"/>. </summary>
/// @since 200.8.0
public sealed class IndoorPositioningDefinition : ILoadable, INotifyPropertyChanged
{
    internal CoreIndoorPositioningDefinition CoreIndoorPositioningDefinition { get; }

    private readonly LoadableObjectHandler<CoreIndoorPositioningDefinition> _loadHandler;

    #region Constructors

    private IndoorPositioningDefinition(CoreIndoorPositioningDefinition coreIndoorPosDef)
    {
        CoreIndoorPositioningDefinition = coreIndoorPosDef;
        _loadHandler = new(CoreIndoorPositioningDefinition, this);

        // Hook up load event handlers on objects that are not loaded.
        if (coreIndoorPosDef.LoadStatus != RuntimeCoreNet.Utils.LoadStatus.Loaded)
        {
            // Only a definition that is not yet loaded subscribes. An instance created already
            // loaded never raises Loaded or LoadStatusChanged from this wrapper, and its lazy
            // caches are never reset here.
            _loadHandler.LoadEnded += OnLoaded;
            _loadHandler.LoadStatusChanged += OnLoadStatusChanged;
        }
    }

    /// <summary>
    /// Loaded is raised whether or not loading succeeded. Cached values are reset only when the
    /// load actually succeeded.
    /// </summary>
    private void OnLoaded(object? sender, EventArgs e)
    {
        // If loading succeeded, reset lazy members and raise property changed events.
        if (LoadStatus == LoadStatus.Loaded)
        {
            // Values read before loading may be null or stale, so their caches are dropped and
            // re-read from the native object. Configuration is deliberately not reset, so a value
            // read or set before loading stays cached.
            lock (_thisLock)
            {
                _lazySourceInitialized = false;
                _isLazyIndoorPositioningTableInfoInitialized = false;
            }
            // These notifications are raised after the lock is released, so handlers can read the
            // reset properties, which take the same lock.
            OnPropertyChanged(nameof(ServiceGeodatabaseUri));
            OnPropertyChanged(nameof(PositioningTableInfo));
        }

        // Raise the event for IndoorPositioningDefinition.Loaded
        Loaded?.Invoke(this, e);
    }

    /// <summary>
    /// LoadStatusChanged is raised before the PropertyChanged notification for LoadStatus.
    /// </summary>
    private void OnLoadStatusChanged(object? sender, LoadStatusEventArgs e)
    {
        // Raise the event for IndoorPositioningDefinition.LoadStatusChanged
        LoadStatusChanged?.Invoke(this, e);
        // Raise the property changed event for load status.
        OnPropertyChanged(nameof(LoadStatus));
    }

    #endregion Constructors

    #region Events

    /// <summary>
    /// Occurs when indoor positioning data source load has completed.
    /// </summary>
    /// <remarks>
    /// <para>When an error occurs, <see cref="IndoorPositioningDefinition.LoadStatusChanged">LoadStatusChanged</see> event
    /// will be raised with LoadStatus as <see cref="Esri.ArcGISRuntime.LoadStatus.FailedToLoad">FailedToLoad</see>.
    /// </para>
    /// </remarks>
    public event EventHandler<EventArgs>? Loaded;

    #endregion // Events

    #region Methods

    /// <summary>
    /// Attempts to stop any in-process loading for this indoor positioning definition.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Use this method to cancel the loading of this indoor positioning definition.
    /// Any ongoing load may continue to completion even after this method returns.
    /// </para>
    /// </remarks>
    /// @since 200.8.0
    public void CancelLoad()
    {
        _loadHandler.CancelLoad();
    }

    /// <summary>
    /// Loads the indoor positioning definition from the location in its <see cref="IndoorPositioningDefinition.ServiceGeodatabaseUri"/>.
    /// </summary>
    /// <returns>A Task representing the asynchronous operation, with no result value upon successful completion.</returns>
    /// <remarks>
    /// This operation will throw an ArcGISException if data can not be loaded from
    /// <see cref="IndoorPositioningDefinition.ServiceGeodatabaseUri">ServiceGeodatabaseUri</see>.
    /// </remarks>
    /// @since 200.8.0
    public Task LoadAsync()
    {
        return _loadHandler.LoadAsync();
    }

    /// <summary>
    /// Attempts to load the indoor positioning definition again if the last
    /// load attempt did not complete successfully.
    /// </summary>
    /// <returns>A Task representing the asynchronous operation, with no result value upon successful completion.</returns>
    /// <remarks>
    /// You can use this method to attempt to load the indoor positioning definition again after a load error.
    /// This operation will complete without error if the data is already loaded.
    /// </remarks>
    /// @since 200.8.0
    public Task RetryLoadAsync()
    {
        return _loadHandler.RetryLoadAsync();
    }

    #endregion Methods

    #region CreateFrom/To/ReferenceHelpers

    // Return null instead of an empty model if the core reference is null.
    [return: NotNullIfNotNull(nameof(coreIndoorPosDef))]
    internal static IndoorPositioningDefinition? CreateFromCore(CoreIndoorPositioningDefinition? coreIndoorPosDef)
    {
        if (coreIndoorPosDef == null)
            return null;
        else
            return new IndoorPositioningDefinition(coreIndoorPosDef);
    }

    #endregion CreateFrom/To/ReferenceHelpers

    #region Properties

    /// <summary>
    /// Gets a message about any error that occurred when loading underlying data.
    /// </summary>
    /// @since 200.8.0
    public Exception? LoadError => _loadHandler.LoadError;

    /// <summary>
    /// Gets the current load status.
    /// </summary>
    /// @since 200.8.0
    public LoadStatus LoadStatus => _loadHandler.LoadStatus;

    /// <summary>
    /// This lock guards every lazy value/flag pair below and the Configuration setter.
    /// </summary>
    private readonly object _thisLock = new object();

    private IndoorsLocationDataSourceConfiguration? _lazyConfiguration;
    /// <summary>
    /// Each flag separates "computed and null" from "not yet computed", because each of these
    /// properties may be null.
    /// </summary>
    private bool _isLazyConfigurationInitialized;
    private IndoorPositioningTableInfo? _lazyIndoorPositioningTableInfo;
    private bool _isLazyIndoorPositioningTableInfoInitialized;
    /// <summary>
    /// The cached URL is null when the native URL is empty or cannot be parsed. Because
    /// RelativeOrAbsolute also accepts relative strings, the result is not guaranteed to be
    /// absolute.
    /// </summary>
    private Uri? _lazySource;
    private bool _lazySourceInitialized;

    /// <summary>
    /// Gets or sets the configuration of the <see cref="IndoorsLocationDataSourceConfiguration">IndoorsLocationDataSourceConfiguration</see>
    /// to be used by <see cref="IndoorsLocationProvider"/> when this definition is set as its <see cref="IndoorsLocationProvider.PositioningDefinition">PositioningDefinition</see>.
    /// </summary>
    /// @since 200.8.0
    public IndoorsLocationDataSourceConfiguration? Configuration
    {
        get
        {
            return RuntimeLazy.Get(ref _lazyConfiguration, ref _isLazyConfigurationInitialized, _thisLock,
                CoreIndoorPositioningDefinition, c => IndoorsLocationDataSourceConfiguration.CreateFromCore(c.Configuration));
        }
        set
         {
            // The native object and the cache are updated under one lock, so a concurrent getter
            // cannot cache the old native value after the set. Setting null clears the native
            // configuration.
            lock (_thisLock)
            {
                CoreIndoorPositioningDefinition.Configuration = value?.CoreIndoorsLocationDataSourceConfiguration;
                    _lazyConfiguration = value;
                    _isLazyConfigurationInitialized = true;
            }
            // This is raised outside the lock, and on every set, even when the value is unchanged.
            OnPropertyChanged(nameof(Configuration)); // PropertyChanged
         }
    }

    /// <summary>
    /// Gets the <see cref="IndoorPositioningDataOrigin">IndoorPositioningDataOrigin</see> from which this instance was created.
    /// </summary>
    /// @since 200.8.0
    public IndoorPositioningDataOrigin DataOrigin => (IndoorPositioningDataOrigin)CoreIndoorPositioningDefinition.DataOrigin;


    /// <summary>
    /// Gets whether the indoor positioning definition supports Bluetooth-based positioning
    /// </summary>
    /// @since 200.8.0
    public bool IsBluetoothCapable => CoreIndoorPositioningDefinition.IsBluetoothCapable;

    /// <summary>
    /// Gets whether the indoor positioning definition supports WiFi-based positioning
    /// </summary>
    /// @since 200.8.0
    public bool IsWiFiCapable => CoreIndoorPositioningDefinition.IsWifiCapable;

   /// <summary>
    /// Gets the information about the <see cref="IndoorPositioningTableInfo">IndoorPositioningTableInfo</see> of the indoor positioning definition.
    /// </summary>
    /// <remarks>May return `null` if the definition is not loaded.</remarks>
    /// @since 200.8.0
    public IndoorPositioningTableInfo? PositioningTableInfo => RuntimeLazy.Get(ref _lazyIndoorPositioningTableInfo, ref _isLazyIndoorPositioningTableInfoInitialized, _thisLock,
        CoreIndoorPositioningDefinition, c => IndoorPositioningTableInfo.CreateFromCore(c.PositioningTableInfo));

    /// <summary>
    /// Gets the URL to the remote Service Geodatabase from which this instance was created.
    /// </summary>
    /// @since 200.8.0
    public Uri? ServiceGeodatabaseUri => RuntimeLazy.Get(ref _lazySource, ref _lazySourceInitialized, _thisLock,
        CoreIndoorPositioningDefinition, c => !string.IsNullOrEmpty(c.ServiceGeodatabaseURL) && Uri.TryCreate(c.ServiceGeodatabaseURL, UriKind.RelativeOrAbsolute, out Uri? uri) ? uri : null);

    #endregion Properties

    #region INotifyPropertyChanged implementation

    /// <summary>
    /// Occurs when load status changes.
    /// </summary>
    /// @since 200.8.0
    public event EventHandler<LoadStatusEventArgs>? LoadStatusChanged;

    /// <summary>
    /// Occurs when a property of this indoor positioning definition changes.
    /// </summary>
    /// @since 200.8.0
    public event PropertyChangedEventHandler? PropertyChanged;

    /// <summary>
    /// Notifies listeners when a property value changes.
    /// </summary>
    /// <param name="propertyName">The name of the property that changed.</param>
    private void OnPropertyChanged(string propertyName)
    {
        // Handlers run on the thread that raised the change, which may be a load-completion
        // thread.
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    #endregion INotifyPropertyChanged implementation
}
