namespace RuntimeCoreNet.GeneratedWrappers;

/// <summary>
/// Describes the current status of BeaconScanner listener.
/// </summary>
internal enum CoreBeaconScannerStatus
{
    // Summary:
    //     Indicates scanner is stopped. This is the default value.
    Stopped = 0,
    //
    // Summary:
    //     Indicates scanner is starting. This is an intermediate state between Stopped and
    //     a Started or FailedToStart.
    Starting = 1,
    //
    // Summary:
    //     Indicates scanner just started and is scanning for beacons currently.
    Started = 2,
    //
    // Summary:
    //     Indicates scanner is stopping. This is an intermediate state between Started and
    //     Stopped.
    Stopping = 3,
    //
    // Summary:
    //     Indicates scanner failed to start. This could happen when beacon permissions are
    //     not present on device.
    FailedToStart = 4,
}
