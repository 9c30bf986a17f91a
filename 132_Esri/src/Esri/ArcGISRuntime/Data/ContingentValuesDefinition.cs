using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Data;

/// <summary>
/// This includes field groups in a FeatureLayer or feature and the criteria for computing the individual contingencies.
/// </summary>
/// <since>200.3</since>
public sealed class ContingentValuesDefinition : ILoadable, INotifyPropertyChanged
{
    private readonly LoadableObjectHandler<CoreContingentValuesDefinition> _loadHandler;
    /// <summary>
    /// Holds the FieldGroups list built on first read. It is cleared after a successful load so the
    /// next read rebuilds it.
    /// </summary>
    private IReadOnlyList<FieldGroup>? _lazyFieldGroups;

    internal CoreContingentValuesDefinition CoreDefinition { get; }

    private ContingentValuesDefinition(CoreContingentValuesDefinition coreDefinition)
    {
        CoreDefinition = coreDefinition;

        // Only subscribe to the load events if the definition isn't loaded yet.
        _loadHandler = new LoadableObjectHandler<CoreContingentValuesDefinition>(coreDefinition, this);
        // A definition that is already loaded at construction never subscribes. Its Loaded,
        // LoadStatusChanged and FieldGroups notifications are then never raised by this wrapper.
        if ((LoadStatus)coreDefinition.LoadStatus != LoadStatus.Loaded)
        {
            _loadHandler.LoadEnded += OnLoaded;
            _loadHandler.LoadStatusChanged += OnLoadStatusChanged;
        }
    }

    private void OnLoadStatusChanged(object? sender, LoadStatusEventArgs e)
    {
        // Forwards the event with this wrapper as sender, then raises PropertyChanged so bindings
        // to LoadStatus refresh.
        LoadStatusChanged?.Invoke(this, e);
        OnPropertyChanged(nameof(LoadStatus));
    }

    private void OnLoaded(object? sender, EventArgs e)
    {
        // Only a successful load discards the cached list. A list read before loading finished may
        // not hold meaningful values, and after a failed load the cache is kept.
        if (LoadStatus == LoadStatus.Loaded)
        {
            // Uses the same lock as the lazy FieldGroups getter, so clearing cannot interleave
            // with a first read building the list.
            lock (_thisLock)
                _lazyFieldGroups = null;

            // Raised after the cache is cleared, so handlers reading FieldGroups get a list
            // rebuilt from the loaded core.
            OnPropertyChanged(nameof(FieldGroups));
        }

        // Raised after any FieldGroups notification, and raised whether the load succeeded or
        // failed.
        Loaded?.Invoke(this, e);
    }

    /// <summary>
    /// Null in gives null out. Otherwise each call creates a new wrapper with its own load
    /// subscription and caches.
    /// </summary>
    [return: NotNullIfNotNull(nameof(coreDefinition))]
    internal static ContingentValuesDefinition? CreateFromCore(CoreContingentValuesDefinition? coreDefinition) => coreDefinition == null ? null : new ContingentValuesDefinition(coreDefinition);

    // Lock for lazy initialization of FieldGroups
    private readonly object _thisLock = new object();

    /// <summary>
    /// Gets the field groups referenced by the contingent value definition. A field group represents
    /// a set of fields and the subtype code that applies to them. The contingent values specified by
    /// this contingent values definition are valid combinations of attribute values for the fields in
    /// these field groups given some criteria.
    /// </summary>
    /// <since>200.3</since>
    public IReadOnlyList<FieldGroup> FieldGroups => RuntimeLazy.GetNonNull(ref _lazyFieldGroups, _thisLock, CoreDefinition, c => c.FieldGroups.AsReadOnlyList(ce => FieldGroup.CreateFromCore(ce.GetValueAsFieldGroup())));

    #region ILoadable

    /// <summary>
    /// Cancel loading the contingent values definition if it's in the middle of loading, otherwise does nothing.
    /// </summary>
    /// <since>200.3</since>
    public void CancelLoad()
    {
        _loadHandler.CancelLoad();
    }

    /// <summary>
    /// Load the contingent values definition and its resources. This must be called before the properties will return meaningful values.
    /// </summary>
    /// <since>200.3</since>
    public Task LoadAsync()
    {
        return _loadHandler.LoadAsync();
    }

    /// <summary>
    /// Retry load after a LoadStatus.FailedToLoad state has been set.
    /// </summary>
    /// <since>200.3</since>
    public Task RetryLoadAsync()
    {
        return _loadHandler.RetryLoadAsync();
    }

    /// <summary>
    /// Gets the LoadError of the contingent values definition.
    /// </summary>
    /// <since>200.3</since>
    public Exception? LoadError => _loadHandler.LoadError;

    /// <summary>
    /// Gets the LoadStatus of the contingent values definition.
    /// </summary>
    /// <since>200.3</since>
    public LoadStatus LoadStatus => _loadHandler.LoadStatus;

    /// <summary>
    /// Event raised when the contingent values definition is done loading. Called whether it loads sucessfully or not.
    /// </summary>
    /// <since>200.3</since>
    public event EventHandler<EventArgs>? Loaded;

    /// <summary>
    /// Event raised when the LoadStatus of the contingent values definition changes.
    /// </summary>
    /// <since>200.3</since>
    public event EventHandler<LoadStatusEventArgs>? LoadStatusChanged;

    #endregion ILoadable

    #region INotifyPropertyChanged
    /// <summary>
    /// Event raised when properties are changed on this object. This allows data binding in the user interface.
    /// </summary>
    /// <since>200.3</since>
    public event PropertyChangedEventHandler? PropertyChanged;

    /// <summary>
    /// Raises the <see cref="PropertyChanged"/> event.
    /// </summary>
    /// <param name="propertyName">Name of property that has been changed.</param>
    private void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    #endregion
}
