using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.Application;
using RuntimeCoreNet.GeneratedWrappers;
using RuntimeCoreNet.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.Location;

/// <summary> Discover iBeacons and other BLE beacons. </summary>
public sealed class BeaconScanner : ICoreCallback_BeaconScanner_BeaconsDiscovered,
                                    ICoreCallback_BeaconScanner_DisableBluetoothRequest,
                                    ICoreCallback_BeaconScanner_EnableBluetoothRequest,
                                    ICoreCallback_BeaconScanner_StatusChanged,
                                    INotifyPropertyChanged
{
    private readonly CoreBeaconScanner _coreReference; // Reference to the native CoreBeaconScanner object.
    private readonly RadioProvider _radioProvider;
    private readonly object _thisLock = new(); // Lock used to control access to lazy and boundwith members.

    private BeaconCollection? _lazyBeacons;
    private System.Exception? _lazyError;
    private bool _lazyErrorInitialized;

    internal BeaconScanner(CoreBeaconScanner coreReference)
    {
        _coreReference = coreReference;
        _radioProvider = new WinRTRadioProvider(false);
        if (_radioProvider is null)
            throw new PlatformNotSupportedException();

        // Raw radio readings are forwarded to the native scanner. Discovered beacons reach callers
        // only through the BeaconsDiscovered callback, not from these handlers.
        _radioProvider.ReceivedBeaconData += PushIBeaconReading;
        _radioProvider.ReceivedServiceData += PushServiceData;

        // This instance receives all four native callbacks, so the native scanner drives radio
        // enable and disable, status changes and discovery reports.
        _coreReference.SetBeaconsDiscoveredCallback(this);
        _coreReference.SetRequestDisableBluetoothCallback(this);
        _coreReference.SetRequestEnableBluetoothCallback(this);
        _coreReference.SetStatusChangedCallback(this);

    }

    // Return null instead of an empty object if the core reference is null.
    [return: NotNullIfNotNull(nameof(coreReference))]
    internal static BeaconScanner? CreateFromCore(CoreBeaconScanner? coreReference)
    {
        // Return null instead of an empty object if the core reference is null.
        return coreReference is null ? null : new(coreReference);
    }

    /// <summary>
    /// All discovered beacons, whether iBeacons or other BLE beacons.
    /// </summary>
    /// @since 200.6.0
    public IReadOnlyList<BeaconInfo> AllDiscoveredBeacons => RuntimeLazy.GetNonNull(ref _lazyBeacons, _thisLock, _coreReference, c => new BeaconCollection(c.AllDiscoveredBeacons));

    /// <summary>
    /// Error that occurred while starting the BeaconScanner.
    /// </summary>
    /// @since 200.6.0
    public System.Exception? Error => RuntimeLazy.Get(ref _lazyError, ref _lazyErrorInitialized, _thisLock, _coreReference, c => ArcGISException.CreateFromCore(c.Error)!);

    /// <summary>
    /// Returns the current status of the BeaconScanner.
    /// </summary>
    /// @since 200.6.0
    public BeaconScannerStatus Status => (BeaconScannerStatus)_coreReference.Status;

    /// <summary>
    /// Starts scanning for beacons.
    /// </summary>
    /// <returns>Task without operation results.</returns>
    /// @since 200.6.0
    public Task StartAsync()
    {
        // The cached error is cleared before starting, so reading Error after this attempt returns
        // the native value rather than a result cached from an earlier failed start.
        RuntimeLazy.Clear(out _lazyError, out _lazyErrorInitialized, _thisLock);

        return _coreReference.StartAsync().AsTask();
    }

    /// <summary>
    /// Stops scanning for beacons.
    /// </summary>
    /// <returns>Task without operation results.</returns>
    /// @since 200.6.0
    public Task StopAsync() { return _coreReference.StopAsync().AsTask(); }

   #region Callbacks
    /// <summary>
    /// This handles the native request to turn the radio off. A null errorRef reports success. On
    /// failure, the scanner is first stopped with the error, then the same error is reported.
    /// </summary>
    async void ICoreCallback_BeaconScanner_DisableBluetoothRequest.DisableBluetoothRequest()
    {
        /* If Radios failed to be enabled, then get the error and stop. Otherwise,
         * turn off the BT radio */
        CoreClientReference? errorRef = null;
        try
        {
            _radioProvider.Stop();
        }
        catch (System.Exception ex)
        {
            errorRef = new(ex);
            // The scanner is stopped with the error before the request is answered, so its status
            // already reflects the failure.
            await _coreReference.StopAsync(errorRef).AsTask();
        }

        _coreReference.HandleDisableBluetoothRequest(errorRef);
    }

    async void ICoreCallback_BeaconScanner_EnableBluetoothRequest.EnableBluetoothRequest()
    {
        /* If connection to radios did not succeed, then generate an error and
         * call StopAsync which will change the status of the scanner.
         * If everything succeeded, call HandleEnableBluetoothRequest to change
         * the scanner to active. */
        CoreClientReference? errorRef = null;
        try
        {
            // With ConfigureAwait(false), the rest of this method may run on a thread-pool thread
            // rather than the caller's context.
            await _radioProvider.StartAsync().ConfigureAwait(false);
        }
        catch (System.Exception e)
        {
            errorRef = new(e);
            await _coreReference.StopAsync(errorRef).AsTask();
        }
        // A null errorRef tells the native scanner the radio started. A non-null errorRef reports
        // the failure after the scanner has already been stopped.
        _coreReference.HandleEnableBluetoothRequest(errorRef);
    }

    void ICoreCallback_BeaconScanner_BeaconsDiscovered.BeaconsDiscovered(CoreArray? iBeaconInfos)
     => BeaconsDiscovered?.Invoke(this, iBeaconInfos.AsReadOnlyList<BeaconInfo>(c => BeaconInfo.CreateFromCore(c.GetValueAsBeaconInfo())!));

    /// <summary>
    /// Event that is fired when new beacons are discovered.
    /// </summary>
    /// @since 200.6.0
    public event EventHandler<IReadOnlyList<BeaconInfo>>? BeaconsDiscovered;

    void ICoreCallback_BeaconScanner_StatusChanged.StatusChanged(CoreBeaconScannerStatus status)
    {
        // The error cache is cleared on every status change, so handlers below read the current
        // native error. Error is also announced when the status is FailedToStart.
        RuntimeLazy.Clear(out _lazyError, out _lazyErrorInitialized, _thisLock);
        StatusChanged?.Invoke(this, (BeaconScannerStatus)status);
        OnPropertyChanged(nameof(Status)); // PropertyChanged
        if (status == CoreBeaconScannerStatus.FailedToStart) OnPropertyChanged(nameof(Error)); // PropertyChanged
    }

    /// <summary>
    /// Event that is fired when the status of the scanner changes. To receive the latest error when status is set to FailedToStart, use BeaconScanner.Error.
    /// </summary>
    /// @since 200.8.0
    public event EventHandler<BeaconScannerStatus>? StatusChanged;

    #endregion Callbacks

    #region IBeacon/Service data helpers
    private void PushIBeaconReading(object? sender, RadioProvider.BeaconData e)
    {
        // Rssi is narrowed to SByte. In an unchecked context, an integral value outside -128..127
        // wraps, e.g. 200 becomes -56.
        _coreReference.PushiBeaconReading(e.Timestamp.ToCoreDateTime(), e.Name, e.TxPower, (SByte)e.Rssi);
    }

    private void PushServiceData(object? sender, RadioProvider.ServiceData e)
    {
       // The timestamp and service UUID are converted to the native types before being pushed,
       // together with the raw payload.
       _coreReference.PushServiceData(e.Timestamp.ToCoreDateTime(), e.ServiceUuid.ToCoreGuid(), e.Data, (SByte)e.Rssi);
    }

    #endregion IBeacon/Service data helpers

    #region INotifyPropertyChanged implementation

    public event PropertyChangedEventHandler? PropertyChanged;

    private void OnPropertyChanged(string propertyName)
    {
        // The event is raised on whichever thread invoked the native callback; there is no
        // marshaling to a UI thread.
        PropertyChanged?.Invoke(this, new(propertyName));
    }

    #endregion
}
