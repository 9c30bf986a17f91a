/*
 * Wraps one core NMEA satellite record in a read-only object whose properties read the wrapped
 * core object on every access.
 */
#nullable disable
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Location;

public sealed class NmeaSatelliteInfo
{
    private NmeaSatelliteInfo(CoreNMEASatelliteInfo coreNmeaSatelliteInfo)
    {
        CoreNmeaSatelliteInfo = coreNmeaSatelliteInfo;
    }

    internal CoreNMEASatelliteInfo CoreNmeaSatelliteInfo { get; }

    /// <summary>
    /// The result is null only when the input is null, so null analysis can treat it as non-null
    /// for a non-null argument.
    /// </summary>
    [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreNmeaSatelliteInfo))]
    internal static NmeaSatelliteInfo? CreateFromCore(CoreNMEASatelliteInfo? coreNmeaSatelliteInfo)
    {
        if (coreNmeaSatelliteInfo is not null)
        {
            return new NmeaSatelliteInfo(coreNmeaSatelliteInfo);
        }

        return null;
    }

    public double Azimuth => CoreNmeaSatelliteInfo.Azimuth;

    public double Elevation => CoreNmeaSatelliteInfo.Elevation;

    public int Snr => CoreNmeaSatelliteInfo.SNR;

    public int Id => CoreNmeaSatelliteInfo.Id;

    public bool InUse => CoreNmeaSatelliteInfo.InUse;

    /// <summary>
    /// The cast keeps the numeric value, so both enums must share their values.
    /// </summary>
    public NmeaGnssSystem System => (NmeaGnssSystem)CoreNmeaSatelliteInfo.System;
}
