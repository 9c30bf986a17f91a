using System;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.Location;

/// <summary>A base class to emit events after reading radio waves from surrounding networks and hardware.</summary>
/// <remarks>
/// <para>
/// The <see cref="RadioProvider"/> emits an event after reading radio waves from surrounding networks
/// and hardware.
/// </para>
/// <para>
/// The platform-specific implementation for Windows is the `WinRTRadioProvider`.
/// </para>
/// <para>Your application does not need to interact with this interface directly. The IndoorsLocationDataSource class uses the RadioProvider to improve the position accuracy of the data source.</para>
/// </remarks>
/// <since>200.8.0</since>
internal abstract class RadioProvider : IDisposable
{
    /// <summary>
    /// Stops processing data.
    /// </summary>
    internal abstract void Stop();

    /// <summary>
    /// Start processing data.
    /// </summary>
    internal abstract Task StartAsync();

    /// <summary>
    /// Constructs the struct that is passed with the event.
    /// </summary>
    protected void RaiseReceivedBeaconData(string name, int rssi, sbyte txPower)
        => ReceivedBeaconData?.Invoke(this, new BeaconData
        {
            Name = name,
            Timestamp = DateTimeOffset.UtcNow,
            Rssi = rssi,
            TxPower = txPower
        });

    /// <summary>
    /// Constructs the struct that is passed with the event.
    /// </summary>
    protected void RaiseReceivedServiceData(Guid serviceUuid, byte[] data, int rssi)
        => ReceivedServiceData?.Invoke(this, new ServiceData
        {
            Timestamp = DateTimeOffset.UtcNow,
            ServiceUuid = serviceUuid,
            Data = data,
            Rssi = rssi
        });

    /// <summary>
    /// Runs only when Dispose was never called. It passes false so derived classes skip cleanup of
    /// managed objects.
    /// </summary>
    ~RadioProvider() => Dispose(false);

    /// <summary>
    /// Implements the logic for IDisposable.
    /// </summary>
    /// <param name="disposing">Whether the object is currently being disposed.</param>
    protected virtual void Dispose(bool disposing)
    {
    }

    /// <summary>
    /// Releases unmanaged resources for this object.
    /// </summary>
    public void Dispose()
    {
        Dispose(true);
        // Dispose(true) has already cleaned up, so the finalizer is skipped and cleanup does not
        // run twice.
        GC.SuppressFinalize(this);
    }

    #region Event types

    /// <summary>
    /// Convenience struct for BeaconData RadioProvider arguments.
    /// </summary>
    internal struct BeaconData
    {
        public string Name;
        /// <summary>
        /// Set to UtcNow when the event is raised, not taken from the radio hardware.
        /// </summary>
        public DateTimeOffset Timestamp;
        /// <summary>
        /// The received signal strength, passed to the core unchanged with each beacon reading.
        /// </summary>
        public int Rssi;
        public sbyte TxPower;
    }

    /// <summary>
    /// Convenience struct for ServiceData RadioProvider arguments.
    /// </summary>
    internal struct ServiceData
    {
        public DateTimeOffset Timestamp;
        public Guid ServiceUuid;
        /// <summary>
        /// Copying the struct shares this array. Handlers that change its bytes change them for
        /// every other holder.
        /// </summary>
        public byte[] Data;
        public int Rssi;
    }
    #endregion Event types

    /// <summary>Occurs when the beacon data is updated.</summary>
    /// <remarks>BeaconData structure passes the data associated with the provider. </remarks>
    internal event EventHandler<BeaconData>? ReceivedBeaconData;

    /// <summary>Occurs when advertised service data is received.</summary>
    internal event EventHandler<ServiceData>? ReceivedServiceData;

    /// <summary>
    /// Gets a <see langword="bool"/> value indicating if the object is actively processing service data.
    /// </summary>
    private protected bool IsProcessServiceDataEnabled => ReceivedServiceData != null;
}
