using System;
using System.Runtime.Versioning;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Location;
using Esri.ArcGISRuntime.Security;
using RuntimeCoreNet.GeneratedWrappers;
using static Esri.ArcGISRuntime.Internal.CoreDateExtensions;

namespace Esri.ArcGISRuntime.Location;

/// <summary>
///  A <seealso cref="LocationDataSource"/>  that contains a concrete implementation of an Indoor Location Source which uses a Indoors Positioning System (IPS) along with a complementary GNSS source, allowing location, altitude, heading, and velocity to be determined both inside and outside the deployed area near an indoors site and along paths throughout the site.
/// </summary>
/// <remarks>
/// <para>The <see cref="IndoorsLocationDataSource"/> class is a <see cref="LocationDataSource"/> that determines its location using a combination data derived from an IPS source and a complementary GNSS source. This will provide the capability for location tracking inside and outside of the deployed indoors site.</para>
/// <para>The IPS component of the <see cref="IndoorsLocationDataSource"/> provides a way to determine the location of the user while they are inside the deployed indoors site. An IPS works by using nearby magnetic field anomalies, wireless signals, or dead reckoning with systems such as gyroscopes and accelerometers otherwise unavailable to traditional GNSS receivers. An IPS typically has two components: a mobile device that the user carries, and a network of dedicated sensing devices (typically wireless radio access points) placed at known locations throughout the area making up the indoors site.</para>
/// <para>The data required for the site are available in a geodatabase loaded from an external source and provided to the <see cref="IndoorsLocationDataSource(string)"/>.</para>
/// <para>To better assist the IPS algorithm, the <see cref="IndoorsLocationDataSource"/> object can also use motion sensor information for determining location.</para>
/// <para>The <see cref="LocationDataSource.Status"/> will change based on the availability of location tracking updates from the IPS or GNSS data sources.</para>
/// <para>There are a number of principal classes that provide a structure to the indoors location data model:</para>
/// <para>The <see cref="IndoorsLocationDataSource"/> class.</para>
/// <para>An <see cref="IndoorsLocationDataSourceConfiguration"/>, which is created for the current configuration of an indoors site.</para>
/// <para>A <see cref="MotionSensorProvider"/> class.</para>
/// <para>A <see cref="RadioProvider"/> class.</para>
/// </remarks>
/// <since>200.6.0</since>
[System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0090:Use 'new(...)'", Justification = "Simplified New() can cause weird recursion.")]
public sealed class IndoorsLocationDataSource : LocationDataSource,
    ICoreCallback_IndoorsLocationDataSource_DisableSensorRequest,
    ICoreCallback_IndoorsLocationDataSource_EnableSensorRequest,
    ICoreCallback_IndoorsLocationDataSource_StartFinished,
    ICoreCallback_IndoorsLocationDataSource_WarningChanged,
    ICoreCallback_IndoorsLocationDataSource_MessageReceived
{
    /// <summary>
    /// The core object behind this source. Sensor readings are pushed into it and its sensor
    /// requests arrive through the callback interfaces.
    /// </summary>
    private readonly CoreIndoorsLocationDataSource _coreReference;
    private readonly RadioProvider _radioProvider;
    private readonly MotionSensorProvider _motionSensorProvider;
    private readonly LocationDataSource _locationDataSource;
    private IndoorsLocationDataSourceConfiguration? _lazyConfiguration;
    private ArcGISFeatureTable? _lazyPathswaysTable;
    /// <summary>
    /// The flag separates "not yet read" from "read and found null", so a missing table is fetched
    /// from the core only once.
    /// </summary>
    private bool _lazyPathswaysTableInitialized;
    private FeatureTable? _lazyPositioningTable;
    private bool _lazyPositioningTableInitialized;
    private ArcGISFeatureTable? _lazyLevelsTable;
    private bool _lazyLevalsTableInitialized;
    /// <summary>
    /// Set on each start by HandleCoreStartAsync and completed by the StartFinished callback.
    /// </summary>
    private TaskCompletionSource<object?>? _handleStartTcs;

    /// <summary>
    /// Every provider is assigned before the core callbacks are registered, so a sensor request
    /// never finds a field unset.
    /// </summary>
    private IndoorsLocationDataSource(CoreIndoorsLocationDataSource ds) : base(ds)
    {
        _coreReference = ds;

        // Without a default platform source there is no GNSS input, so construction fails here
        // instead of running on IPS alone.
        _locationDataSource = CreateDefault() ?? throw new PlatformNotSupportedException();
        // Subscribed up front, so fixes flow to the core as soon as a GPS enable request starts
        // the source.
        _locationDataSource.LocationChanged += PushGpsLocation;

        // Initialize the device data sources.
        _radioProvider = new WinRTRadioProvider(true);
        _motionSensorProvider = new WinRTMotionSensorProvider();

        if (_radioProvider == null)
        {
            throw new PlatformNotSupportedException();
        }

        _radioProvider.ReceivedBeaconData += PushIBeaconReading;

        // Motion sensors are optional. Without a provider, enable requests for them throw
        // PlatformNotSupportedException and are reported Unsupported.
        if (_motionSensorProvider != null)
        {
            _motionSensorProvider.ReceivedAccelerometerData += OnReceivedAccelerometerData;
            _motionSensorProvider.ReceivedGyroscopeData += OnReceivedGyroscopeData;
            _motionSensorProvider.ReceivedMagnetometerData += OnReceivedMagnetometerData;
        }

        // The message callback is not set here. It is registered only while MessageReceived has
        // subscribers.
        _coreReference.SetRequestEnableSensorCallback(this);
        _coreReference.SetRequestDisableSensorCallback(this);
        _coreReference.SetStartFinishedCallback(this);
        _coreReference.SetWarningChangedCallback(this);
    }

    /// <since>200.8.0</since>
    public IndoorsLocationDataSource(string databasePath)
        : this(new CoreIndoorsLocationDataSource(databasePath))
    {
    }

    // Public properties.
    /// <summary>
    /// Gets or sets the current indoors site Configuration represented by the <see cref="IndoorsLocationDataSourceConfiguration"/>.
    /// </summary>
    /// <exception cref="ArgumentNullException">Thrown when the supplied value is <see langword="null" />.</exception>
    /// <since>200.8.0</since>
    public IndoorsLocationDataSourceConfiguration Configuration
    {
        // The core configuration is wrapped on first read and cached. Later reads return the same
        // wrapper.
        get => RuntimeLazy.GetNonNull(ref _lazyConfiguration, _thisLock, _coreReference, c => IndoorsLocationDataSourceConfiguration.CreateFromCore(c.Configuration));
        set
        {
            lock (_thisLock)
            {
                // The null check runs before any assignment, so a rejected value leaves both the
                // core and the cache unchanged. The lock keeps the two in step.
                _coreReference.Configuration = value?.CoreIndoorsLocationDataSourceConfiguration ?? throw new ArgumentNullException(nameof(value));
                _lazyConfiguration = value;
            }
        }
    }

    /// <summary>
    /// Gets the Pathways feature table specified by the Configuration which represents the data for each pathway network in an indoor location tracking configuration.
    /// </summary>
    /// <since>200.8.0</since>
    public ArcGISFeatureTable? PathwaysTable =>
        RuntimeLazy.Get(ref _lazyPathswaysTable, ref _lazyPathswaysTableInitialized, _thisLock, _coreReference, c => ArcGISFeatureTable.CreateFromCore(c.PathwaysTable));

    /// <summary>
    /// Gets the current positioning Id of an associated indoor location tracking <see cref="Configuration"/>.
    /// </summary>
    /// <remarks>
    /// The Guid of the positioning table, otherwise <see langword="null" />.
    /// </remarks>
    /// <since>200.8.0</since>
    public Guid? PositioningId => _coreReference.PositioningId?.ToGuid();

    /// <summary>
    /// Gets the Positioning feature table specified by the Configuration which represents the table where the IPS for the indoor location tracking data derived from are maintained.
    /// </summary>
    /// <since>200.8.0</since>
    public FeatureTable? PositioningTable =>
        RuntimeLazy.Get(ref _lazyPositioningTable, ref _lazyPositioningTableInitialized, _thisLock, _coreReference, c => FeatureTable.CreateFromCore(c.PositioningTable, null));

    /// <summary>
    /// Gets the Levels feature table which represents the data for each level present in an indoors location tracking Configuration.
    /// </summary>
    /// <since>200.8.0</since>
    public ArcGISFeatureTable? LevelsTable
    {
        get => RuntimeLazy.Get(ref _lazyLevelsTable, ref _lazyLevalsTableInitialized, _thisLock, _coreReference, coreReference =>
            (ArcGISFeatureTable?)FeatureTable.CreateFromCore(coreReference.LevelsTable, null));
    }

    #region Protected methods

    /// <summary>
    /// Protected implementation of OnStartAsync.
    /// </summary>
    /// <returns>A <see cref="Task"/> that represents the work done. Completion means that the start operation has finished.</returns>
    protected override Task OnStartAsync() => Task.CompletedTask;

    /// <summary>
    /// Protected implementation of OnStopAsync when the implementing data source stops.
    /// </summary>
    /// <returns>A <see cref="Task"/> that represents the work done. Completion means that the stop operation has finished.</returns>
    protected override Task OnStopAsync() => Task.CompletedTask;

    /// <summary>
    /// The start is not complete until the core reports StartFinished. Awaiting the base call alone
    /// could return before the core has finished starting.
    /// </summary>
    private protected override async Task HandleCoreStartAsync(Exception? ex)
    {
        // Created before the base call because StartFinished may arrive while that call is still
        // running. The local copy keeps this await tied to this start's source.
        var tcs = _handleStartTcs = new TaskCompletionSource<object?>();

        await base.HandleCoreStartAsync(ex).ConfigureAwait(false);

        // A core start error comes back from StartFinished as an exception and is rethrown here.
        await tcs.Task.ConfigureAwait(false);
    }
    #endregion Protected methods

    #region CoreCallback implementations

    /// <summary>
    /// This is async void, so every exception is caught inside. The core then always gets one
    /// HandleEnableSensorRequest reply for each request.
    /// </summary>
    async void ICoreCallback_IndoorsLocationDataSource_EnableSensorRequest.EnableSensorRequest(CoreSensorType sensorType)
    {
        var sensorSupportStatus = CoreSensorSupportStatus.Supported;
        CoreClientReference? clientReferenceUserDefinedFailure = null;

        try
        {
            switch (sensorType)
            {
                case CoreSensorType.GPS:
                    await _locationDataSource.StartAsync().ConfigureAwait(false);
                    break;
                case CoreSensorType.IBeacon:
                    await _radioProvider.StartAsync().ConfigureAwait(false);
                    break;
                case CoreSensorType.Accelerometer:
                    if (_motionSensorProvider == null)
                    {
                        throw new PlatformNotSupportedException();
                    }
                    _motionSensorProvider.StartAccelerometer();
                    break;
                case CoreSensorType.Gyroscope:
                    if (_motionSensorProvider == null)
                    {
                        throw new PlatformNotSupportedException();
                    }
                    _motionSensorProvider.StartGyroscope();
                    break;
                case CoreSensorType.Magnetometer:
                    if (_motionSensorProvider == null)
                    {
                        throw new PlatformNotSupportedException();
                    }
                    _motionSensorProvider.StartMagnetometer();
                    break;
                // Wi-Fi readings are not provided here, so the request is answered Unsupported.
                case CoreSensorType.Wifi:
                    sensorSupportStatus = CoreSensorSupportStatus.Unsupported;
                    break;
                // AppleIPS and unknown sensor types are not provided here, so they are answered Unsupported.
                case CoreSensorType.AppleIPS:
                default:
                    sensorSupportStatus = CoreSensorSupportStatus.Unsupported;
                    break;
            }
        }
        catch (PlatformNotSupportedException)
        {
            sensorSupportStatus = CoreSensorSupportStatus.Unsupported;
        }
        catch (Exception exception)
        {
            // Other failures keep the status Supported and pass the exception to the core as a
            // user-defined failure.
            clientReferenceUserDefinedFailure = new CoreClientReference(exception);
        }
        _coreReference.HandleEnableSensorRequest(sensorType, sensorSupportStatus, clientReferenceUserDefinedFailure);
    }

    /// <summary>
    /// This mirrors the enable handler. The core always gets one HandleDisableSensorRequest reply,
    /// and nothing escapes the async void.
    /// </summary>
    async void ICoreCallback_IndoorsLocationDataSource_DisableSensorRequest.DisableSensorRequest(CoreSensorType sensorType)
    {
        CoreClientReference? clientReferenceUserDefinedFailure = null;

        try
        {
            switch (sensorType)
            {
                case CoreSensorType.GPS:
                    await _locationDataSource.StopAsync().ConfigureAwait(false);
                    break;
                case CoreSensorType.IBeacon:
                    _radioProvider.Stop();
                    break;
                case CoreSensorType.Accelerometer:
                    // The null-conditional covers the missing-provider case, in which the sensor
                    // was never started.
                    _motionSensorProvider?.StopAccelerometer();
                    break;
                case CoreSensorType.Gyroscope:
                    _motionSensorProvider?.StopGyroscope();
                    break;
                case CoreSensorType.Magnetometer:
                    _motionSensorProvider?.StopMagnetometer();
                    break;
                case CoreSensorType.Wifi:
                case CoreSensorType.AppleIPS:
                default:
                    break;
            }
        }
        catch (PlatformNotSupportedException)
        {
        }
        catch (Exception exception)
        {
            clientReferenceUserDefinedFailure = new CoreClientReference(exception);
        }
        _coreReference.HandleDisableSensorRequest(sensorType, clientReferenceUserDefinedFailure);
    }

    void ICoreCallback_IndoorsLocationDataSource_StartFinished.StartFinished(CoreError error)
    {
        // Ignored when no start has run yet.
        if (_handleStartTcs != null)
        {
            var ex = ArcGISException.CreateFromCore(error);
            // A null exception means the core reported no error.
            if (ex == null)
            {
                _handleStartTcs.SetResult(null);
            }
            else
            {
                _handleStartTcs.SetException(ex);
            }
        }
    }

    private Exception? _lazyWarning;
    private bool _lazyWarningInitialized;

    /// <summary>
    /// Gets the warning which is an exception that occurs when an invalid Configuration prevents the data source from fully utilizing the IPS for indoor location tracking or if the indoors data is invalid.
    /// </summary>
    /// <since>200.8.0</since>
    public Exception? Warning
    {
        // Read from the core only until the first WarningChanged callback fills the cache.
        get => RuntimeLazy.Get(ref _lazyWarning, ref _lazyWarningInitialized, _thisLock, _coreReference, c => ArcGISException.CreateFromCore(c.Warning));
    }

    void ICoreCallback_IndoorsLocationDataSource_WarningChanged.WarningChanged(CoreError warning)
    {
        lock (_thisLock)
        {
            // The warning and its flag are stored together under the lock. Warning then returns
            // this value without asking the core again.
            _lazyWarning = ArcGISException.CreateFromCore(warning);
            _lazyWarningInitialized = true;
        }
        // Raised outside the lock, so handlers never run while the lock is held.
        WarningChanged?.Invoke(this, _lazyWarning);
    }

    /// <summary>
    /// Occurs when the Warning value changes due to the indoor location tracking being intentionally impeded in some manner or by the invalidity of the loaded indoors data.
    /// </summary>
    /// <since>200.8.0</since>
    public event EventHandler<Exception?>? WarningChanged;

    /// <summary>
    /// The backing delegate. Null means no subscribers, which decides whether the core callback and
    /// info messages are on.
    /// </summary>
    private event EventHandler<IpsInfoMessage>? _messageReceived;

    /// <summary>
    /// Occurs when the LocationDataSource issues messages to the consuming application based upon indoor location tracking status.
    /// </summary>
    /// <remarks>
    ///  Adding the first handler enables the info messages of the <see cref="Configuration"/>; removing the last handler disables them.
    /// </remarks>
    /// <since>200.8.0</since>
    public event EventHandler<IpsInfoMessage>? MessageReceived
    {
        add
        {
            lock (_thisLock)
            {
                // On the first subscriber, the core callback is registered and info messages are
                // turned on. Both happen under the same lock as the delegate change.
                if (_messageReceived == null)
                {
                    _coreReference.SetMessageReceivedCallback(this);
                    Configuration.AreInfoMessagesEnabled = true;
                }
                _messageReceived += value;
            }
        }

        remove
        {
            lock (_thisLock)
            {
                _messageReceived -= value;
                // When the last handler is removed, both are turned off again. No messages are
                // produced without a listener.
                if (_messageReceived == null)
                {
                    _coreReference.SetMessageReceivedCallback(null);
                    Configuration.AreInfoMessagesEnabled = false;
                }
            }
        }
    }

    void ICoreCallback_IndoorsLocationDataSource_MessageReceived.MessageReceived(CoreIPSInfoMessage infoMessage)
    {
        // The core message is disposed as soon as the handlers return.
        _messageReceived?.Invoke(this, new IpsInfoMessage(infoMessage));
        infoMessage.Dispose();
    }
    #endregion CoreCallback implementations

    #region Data source callback handlers

    /// <summary>
    /// The timestamp is the time the event was raised, converted to the core date type.
    /// </summary>
    private void PushIBeaconReading(object? sender, RadioProvider.BeaconData e) =>
        _coreReference.PushiBeaconReading(e.Timestamp.ToCoreDateTime(), e.Name, e.Rssi);

    private void PushGpsLocation(object? sender, Location e) =>
        _coreReference.PushGPSLocation(e.CoreLocation);

    private void OnReceivedAccelerometerData(object? sender, MotionSensorProvider.MotionSensorData e) =>
        _coreReference.PushAccelerometerReading(e.Timestamp.ToCoreDateTime(), e.X, e.Y, e.Z);

    private void OnReceivedGyroscopeData(object? sender, MotionSensorProvider.MotionSensorData e) =>
        _coreReference.PushGyroscopeReading(e.Timestamp.ToCoreDateTime(), e.X, e.Y, e.Z);

    private void OnReceivedMagnetometerData(object? sender, MotionSensorProvider.MotionSensorData e) =>
        _coreReference.PushMagnetometerReading(e.Timestamp.ToCoreDateTime(), e.X, e.Y, e.Z);

    #endregion Data source callback handlers
}
