using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.Location;

/// <summary>
/// Provides information about a beacon that is published from the BeaconScanner.
/// </summary>
public sealed class BeaconInfo
{
    /// <summary>
    /// Every wrapper built from the same native object reads its values through this reference.
    /// Only the lazily created members are cached here.
    /// </summary>
    private readonly CoreBeaconInfo _coreReference; // Reference to the native CoreBeaconInfo object.
    private readonly object _thisLock = new(); // Lock used to control access to lazy and boundwith members.

    /// <summary>
    /// Each lazy member is computed on first read under _thisLock and then reused for the life of
    /// this wrapper.
    /// </summary>
    private BeaconIdentifier? _lazyBeaconIdentifier;
    private object? _lazyLastSeen;
    private Esri.ArcGISRuntime.Geometry.MapPoint? _lazyPosition;
    /// <summary>
    /// A separate flag is needed because Position may legitimately be null, so null cannot mean
    /// "not yet computed".
    /// </summary>
    private bool _lazyPositionInitialized;

    #region Constructors

    /// <summary>
    /// Instances are only created through CreateFromCore, which never passes null.
    /// </summary>
    private BeaconInfo(CoreBeaconInfo coreReference)
    {
        _coreReference = coreReference;
    }

    /// <summary>
    /// Callers that pass a non-null reference can use the result without a null check.
    /// </summary>
    [return: NotNullIfNotNull(nameof(coreReference))]
    internal static BeaconInfo? CreateFromCore(CoreBeaconInfo? coreReference)
    {
        // Return null instead of an empty object if the core reference is null.
        return coreReference is null ? null : new(coreReference);
    }
    #endregion Constructors

    #region CreateFrom/To/ReferenceHelpers

    /// <summary>A reference to the underlying native object.</summary>
    internal CoreBeaconInfo CoreBeaconInfo => _coreReference;

    #endregion CreateFrom/To/ReferenceHelpers

    #region Properties
    /// <summary>
    /// Gets the remaining battery charge level of the beacon (from 0 to 100)
    /// </summary>
    public SByte BatteryLevel => _coreReference.BatteryLevel;

    /// <summary>
    /// Returns the new iBeacon format identifier of this beacon
    /// </summary>
    public BeaconIdentifier IBeaconIdentifier => RuntimeLazy.GetNonNull(ref _lazyBeaconIdentifier, _thisLock, _coreReference, c => BeaconIdentifier.CreateFromCore(c.IBeaconIdentifier)!);

    /// <summary>
    /// Returns the Receiver Signal Strength Indicator (RSSI) of the last broadcast of this beacon
    /// </summary>
    public SByte LastRssi => _coreReference.LastRSSI;

    /// <summary>
    /// Returns the time when this beacon last broadcasted a signal
    /// </summary>
    public DateTimeOffset LastSeen => RuntimeLazy.GetNonNull(ref _lazyLastSeen, _thisLock, _coreReference, c => c.LastSeen.ToDateTimeOffset());

    /// <summary>
    /// Returns the (estimated) position of the beacon in world coordinates if position data is available
    /// </summary>
    public Esri.ArcGISRuntime.Geometry.MapPoint? Position => RuntimeLazy.Get(ref _lazyPosition, ref _lazyPositionInitialized, _thisLock, _coreReference, c => Esri.ArcGISRuntime.Geometry.MapPoint.CreateFromCore(c.Position, false, null)!);

    /// <summary>
    /// Gets the transmission power of the beacon (in SByte)
    /// </summary>
    public SByte TxPower => _coreReference.TxPower;

    /// <summary>
    /// Gets the unique identifier for this beacon (in string)
    /// </summary>
    public string UniqueBeaconId => _coreReference.UniqueBeaconId;

    #endregion
}
