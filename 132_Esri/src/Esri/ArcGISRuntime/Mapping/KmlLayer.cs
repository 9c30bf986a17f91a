using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Ogc;
using RuntimeCoreNet.GeneratedWrappers;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.Mapping;

/// <summary>
/// A layer that wraps a <see cref="KmlDataset"/>.
/// </summary>
/// <remarks>
/// <para><strong>Since:</strong> 200.8</para>
/// </remarks>
public sealed partial class KmlLayer : Layer, ITimeAware
{
    /// <summary>
    /// Created in the constructor, so the null-forgiving reads in the time properties hold after
    /// construction.
    /// </summary>
    private TimeAwareHandler<CoreKMLLayer>? _timeAwareHandler;
    /// <summary>
    /// Last reported value of SupportsTimeFiltering, used to send a change notice only when the
    /// value changes.
    /// </summary>
    private bool _didSupportTimeFiltering;

    internal CoreKMLLayer CoreKmlLayer => (CoreKMLLayer)CoreLayer;

    /// <summary>
    /// Creates a new <see cref="KmlLayer"/> from the <see cref="Uri"/>.
    /// </summary>
    /// <param name="source">The location of the KML data.</param>
    /// <exception cref="ArgumentNullException"></exception>
    public KmlLayer(Uri source) : this(new KmlDataset(source ?? throw new ArgumentNullException(nameof(source))))
    {
    }

    /// <summary>
    /// Creates a new <see cref="KmlLayer"/> showing the given <see cref="KmlDataset"/>.
    /// </summary>
    /// <param name="dataset">The KML dataset to show.</param>
    /// <exception cref="ArgumentNullException"></exception>
    public KmlLayer(KmlDataset dataset) : this(new CoreKMLLayer((dataset ?? throw new ArgumentNullException(nameof(dataset))).CoreKmlDataset), dataset)
    {
    }

    /// <summary>
    /// The handler is set up before Dataset because the dataset may come from the core layer.
    /// </summary>
    private KmlLayer(CoreKMLLayer coreLayer, KmlDataset? dataset = null) : base(coreLayer)
    {
        EnsureTimeAwareHandlerInitialized();
        // A layer wrapped from the core with no dataset yet leaves Dataset null until
        // OnLayerLoaded fills it.
        Dataset = dataset ?? KmlDataset.CreateFromCore(coreLayer.Dataset);
    }

    [return: NotNullIfNotNull(nameof(coreLayer))]
    internal static KmlLayer? CreateFromCore(CoreKMLLayer? coreLayer) => coreLayer?.CreateInstanceOwner(c => new KmlLayer((CoreKMLLayer)c, null));

    internal override void OnLayerLoaded()
    {
        if (LoadStatus == LoadStatus.Loaded)
        {
            if (Dataset == null)
            {
                Dataset = KmlDataset.CreateFromCore(CoreKmlLayer.Dataset);
                OnPropertyChangedSyncContext(nameof(Dataset));
            }

            EnsureTimeAwareHandlerInitialized();
            lock (_thisLock)
                _didSupportTimeFiltering = SupportsTimeFiltering;

            // Sublayer contents and time support may change once loading completes, so both are
            // announced together.
            OnPropertyChangedSyncContext(new[] { nameof(SublayerContents), nameof(SupportsTimeFiltering) });
        }

        base.OnLayerLoaded();
    }

    /// <summary>
    /// Gets the dataset associated with the KML layer.
    /// </summary>
    /// <remarks>
    /// <para><strong>Since:</strong> 200.8</para>
    /// </remarks>
    public KmlDataset Dataset { get; private set; }

    /// <summary>
    /// Gets the layer's sublayer contents: the root nodes of its dataset, empty until the dataset is known.
    /// </summary>
    public IReadOnlyList<ILayerContent> SublayerContents => (IReadOnlyList<ILayerContent>?)Dataset?.RootNodes ?? Array.Empty<ILayerContent>();

    /// <summary>
    /// Gets the full time extent of the KML layer.
    /// </summary>
    /// <value>The TimeExtent object.</value>
    /// <remarks>
    /// <para><strong>Since:</strong> 200.4</para>
    /// </remarks>
    public TimeExtent FullTimeExtent => _timeAwareHandler!.FullTimeExtent;

    /// <summary>
    /// Gets or sets whether time filtering is enabled.
    /// </summary>
    /// <value><c>true</c> if time filtering is enabled; otherwise, <c>false</c>.</value>
    /// <remarks>
    /// <para><strong>Since:</strong> 200.4</para>
    /// </remarks>
    public bool IsTimeFilteringEnabled
    {
        get => _timeAwareHandler!.IsTimeFilteringEnabled;
        set
        {
            // The change is announced only when the value really changes; setting the same value
            // raises nothing.
            if (_timeAwareHandler!.IsTimeFilteringEnabled != value)
            {
                _timeAwareHandler.IsTimeFilteringEnabled = value;
                OnPropertyChanged(nameof(IsTimeFilteringEnabled));
            }
        }
    }

    /// <summary>
    /// Gets whether time filtering is supported.
    /// </summary>
    /// <value><c>true</c> if time filtering is supported; otherwise, <c>false</c>.</value>
    /// <remarks>
    /// <para><strong>Since:</strong> 200.4</para>
    /// </remarks>
    public bool SupportsTimeFiltering => _timeAwareHandler!.SupportsTimeFiltering;

    /// <summary>
    /// Gets the time interval of the KML layer.
    /// </summary>
    /// <value>The TimeValue representing the size of the interval.</value>
    /// <remarks>
    /// <para><strong>Since:</strong> 200.4</para>
    /// </remarks>
    public TimeValue TimeInterval => _timeAwareHandler!.TimeInterval;

    /// <summary>
    /// Gets or sets the time offset of the KML layer.
    /// </summary>
    /// <value>The TimeValue representing the offset.</value>
    /// <remarks>
    /// <para><strong>Since:</strong> 200.4</para>
    /// </remarks>
    public TimeValue TimeOffset
    {
        get => _timeAwareHandler!.TimeOffset;
        set
        {
            _timeAwareHandler!.TimeOffset = value;
            OnPropertyChanged(nameof(TimeOffset));
        }
    }

    /// <summary>
    /// Raised when the <see cref="FullTimeExtent"/> property changes.
    /// </summary>
    /// <since>200.4</since>
    public event EventHandler? FullTimeExtentChanged;

    private void RaiseFullTimeExtentChanged()
    {
        OnPropertyChangedSyncContext(nameof(FullTimeExtent));
        FullTimeExtentChanged?.Invoke(this, EventArgs.Empty);
        lock (_thisLock)
        {
            // Time filtering is treated as supported when a full time extent exists; the check and
            // update are done under one lock.
            bool newVal = FullTimeExtent != null;
            if (_didSupportTimeFiltering != newVal)
                OnPropertyChangedSyncContext(nameof(SupportsTimeFiltering));
            _didSupportTimeFiltering = newVal;
        }
    }

    [MemberNotNull(nameof(_timeAwareHandler))]
    private void EnsureTimeAwareHandlerInitialized()
    {
        // Safe to call again; the handler and its event subscription are created only once.
        if (_timeAwareHandler == null)
        {
            _timeAwareHandler = new(CoreKmlLayer);
            _timeAwareHandler.FullTimeExtentChanged += (o, e) => RaiseFullTimeExtentChanged();
        }
    }
}
