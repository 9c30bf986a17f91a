using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Symbology;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping;

/// <summary>Class that defines track related display properties.</summary>
public sealed class TrackDisplayProperties : INotifyPropertyChanged
{
    #region Private fields

    // Reference to the underlying Core object.
    internal CoreTrackDisplayProperties CoreTrackDisplayProperties { get; }

    // Lazy backing field for PreviousObservationRenderer.
    private Renderer? _lazyPreviousObservationRenderer;
    /// <summary>
    /// The flag lets a null renderer be cached; false means the core has not been read yet.
    /// </summary>
    private bool _lazyPreviousObservationRendererInitialized = false;

    // Lazy backing field for TrackLineRenderer.
    private Renderer? _lazyTrackLineRenderer;
    /// <summary>
    /// Same role for TrackLineRenderer, so a null track line renderer is cached instead of re-read.
    /// </summary>
    private bool _lazTrackLineRendererInitialized = false;

    // Lock object to ensure thread safe for lazy initialization.
    private readonly object _thisLock = new object();

    #endregion Private fields

    #region Constructor

    // Private constructor.
    private TrackDisplayProperties(CoreTrackDisplayProperties coreTrackDisplayProperties)
    {
        // The simple settings read and write the core directly; only the two renderers are cached
        // here. MaximumDuration crosses as seconds, so 1.5 minutes is stored as 90.0 and read back
        // as 90 seconds.
        CoreTrackDisplayProperties = coreTrackDisplayProperties;
    }

    [return: NotNullIfNotNull(nameof(coreTrackDisplayProperties))]
    internal static TrackDisplayProperties? CreateFromCore(CoreTrackDisplayProperties? coreTrackDisplayProperties)
    {
        // Null in gives null out. Otherwise each call builds a new wrapper with empty renderer
        // caches.
        return coreTrackDisplayProperties == null ? null : new TrackDisplayProperties(coreTrackDisplayProperties);
    }

    #endregion Constructor

    /// <summary>
    /// The duration after which a previous observation will be hidden or
    /// removed, as determined by to the value of the
    /// <see cref="TrackDisplayProperties.PreviousObservationRenderer"/>.
    /// A value of zero indicates no explicit time limit.
    /// </summary>
    public TimeSpan MaximumDuration { get => TimeSpan.FromSeconds(CoreTrackDisplayProperties.MaximumDuration); set { CoreTrackDisplayProperties.MaximumDuration = value.TotalSeconds; OnPropertyChanged(); } }

    /// <summary>
    /// Gets or sets the maximum number of observations to keep.
    /// A value of zero indicates no explicit limit.
    /// </summary>
    public int MaximumObservations { get => CoreTrackDisplayProperties.MaximumObservations; set { CoreTrackDisplayProperties.MaximumObservations = value; OnPropertyChanged(); } }

    /// <summary>
    /// Gets or sets a value indicating whether or not previous observations will
    /// be shown for moving features.
    /// Defaults to true.
    /// </summary>
    public bool ShowPreviousObservations { get => CoreTrackDisplayProperties.ShowPreviousObservations; set { CoreTrackDisplayProperties.ShowPreviousObservations = value; OnPropertyChanged(); } }

    /// <summary>
    /// Gets or sets a value indicating whether or not a track line will be drawn
    /// for moving features, extending forward in time from the track
    /// start position and representing predicted future positions.
    /// A value of true will cause the track line to be drawn.
    /// Defaults to false.
    /// </summary>
    public bool ShowTrackLine { get => CoreTrackDisplayProperties.ShowTrackLine; set { CoreTrackDisplayProperties.ShowTrackLine = value; OnPropertyChanged(); } }

    /// <summary>
    /// Gets or sets the renderer to use for previous/historical observations.
    /// A value of null will remove the previous/historical observations from view.
    /// </summary>
    public Renderer? PreviousObservationRenderer
    {
        get =>
            RuntimeLazy.Get(ref _lazyPreviousObservationRenderer, ref _lazyPreviousObservationRendererInitialized, _thisLock, CoreTrackDisplayProperties, c => Renderer.CreateFromCore(c.PreviousObservationRenderer));
        set
        {
            // This is the same lock the lazy getter is given, so a concurrent first read cannot
            // cache the old renderer over the new one.
            lock (_thisLock)
            {
                // A null value passes null to the core, which the property's doc ties to hiding
                // previous observations.
                CoreTrackDisplayProperties.PreviousObservationRenderer = value?.CoreRenderer;
                _lazyPreviousObservationRenderer = value;
                // Marks the cache filled even for null, so the next get returns the assigned
                // renderer without reading the core.
                _lazyPreviousObservationRendererInitialized = true;
            }
            // Raised after the lock is released, so handlers never run while it is held. Every set
            // raises it, even when the value is unchanged.
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Gets or sets the renderer to use for the track line.
    /// </summary>
    public Renderer? TrackLineRenderer
    {
        get =>
            RuntimeLazy.Get(ref _lazyTrackLineRenderer, ref _lazTrackLineRendererInitialized, _thisLock, CoreTrackDisplayProperties, c => Renderer.CreateFromCore(c.TrackLineRenderer));
        set
        {
            // Same locking and caching rule as PreviousObservationRenderer.
            lock (_thisLock)
            {
                CoreTrackDisplayProperties.TrackLineRenderer = value?.CoreRenderer;
                _lazyTrackLineRenderer = value;
                _lazTrackLineRendererInitialized = true;
            }
            // Raised outside the lock on every set, unchanged values included.
            OnPropertyChanged();
        }
    }

    public event PropertyChangedEventHandler? PropertyChanged;
    /// <summary>
    /// CallerMemberName fills propertyName with the calling member, for example
    /// "TrackLineRenderer", so the null! default is not used when called from a property.
    /// </summary>
    internal void OnPropertyChanged([CallerMemberName] string propertyName = null!) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
}
