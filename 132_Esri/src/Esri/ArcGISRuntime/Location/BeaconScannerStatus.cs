namespace Esri.ArcGISRuntime.Location
{
    /// <summary>Describes the status of a <see cref="BeaconScanner"/>.</summary>
    /// <remarks>
    /// This enum is used by the <see cref="BeaconScanner.ScannerStatusChanged"/> event to indicate that the status of the scanner has changed.
    /// </remarks>
    public enum BeaconScannerStatus
    {
        /// <summary>
        /// Not scanning; can be started again, or its <see cref="BeaconScanner.Source"/> can be changed.
        /// </summary>
        Stopped = 0,

        /// <summary>Scanner is starting; starting may take a few seconds.</summary>
        Starting = 1,

        /// <summary>Started and is scanning for new beacons.</summary>
        Started = 2,

        /// <summary>Scanner is stopping; stopping may take a few seconds.</summary>
        Stopping = 3,

        /// <summary>Failed to start, may due to missing Bluetooth permissions or authorization.</summary>
        FailedToStart = 4
    }
}
