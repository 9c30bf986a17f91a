using System;

namespace ESRI.ArcGIS.Client.Local.Gps
{
    /// <summary>
    /// Defines what type of position data has changed between two GpsPositions.
    /// </summary>
    [Flags]
    public enum PositionChangeType
    {
        /// <summary>
        /// Zero means no flags are set; test the other members with bitwise AND rather than
        /// equality.
        /// </summary>
        NoChange = 0x0,

        /// <summary>
        /// Latitude or longitude changed.
        /// </summary>
        Position = 0x1,

        /// <summary>
        /// Altitude changed.
        /// </summary>
        Altitude = 0x2,

        /// <summary>
        /// Course or speed changed.
        /// </summary>
        CourseOrSpeed = 0x4,

        /// <summary>
        /// Satellites in use changed.
        /// </summary>
        Satellites = 0x8,

        /// <summary>
        /// Quality of reception changed.
        /// </summary>
        Quality = 0x10,

        /// <summary>
        /// Fix status changed.
        /// </summary>
        FixStatus = 0x20,
    }
}
