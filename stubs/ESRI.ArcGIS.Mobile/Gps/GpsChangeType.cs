// Stand-in for the mobile GIS SDK: GpsChangeType (ESRI.ArcGIS.Mobile.Gps).
using System;

namespace ESRI.ArcGIS.Mobile.Gps
{
    /// <summary>
    /// What a GpsChanged event reports as changed.
    /// </summary>
    [Flags]
    public enum GpsChangeType
    {
        None = 0,
        Position = 1,
        PositionChanged = 1,
        Location = 1,
        FixStatus = 2,
        Status = 2,
        Altitude = 4,
        Course = 8,
        Heading = 8,
        Speed = 16,
        Accuracy = 32,
        PositionDilutionOfPrecision = 64,
        HorizontalDilutionOfPrecision = 128,
        VerticalDilutionOfPrecision = 256,
        Satellite = 512
    }
}
