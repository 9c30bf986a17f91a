namespace ESRI.ArcGIS.Client.Local.Gps
{
    /// <summary>
    /// Specifies data validity types of GPS position.
    /// </summary>
    public enum FixStatus
    {
        /// <summary>
        /// GPS position data is invalid or unavailable.
        /// </summary>
        Invalid = 0,

        /// <summary>
        /// GPS standard fix. GPS fix, Standard Positioning Service fix, or when differential GPS fix type is not computed.
        /// </summary>
        GpsFix = 1,

        /// <summary>
        /// Differential GPS vaild. DGPS fix, when differential corrections are used.
        /// </summary>
        DifferentialGpsFix = 2,

        /// <summary>
        /// Precise Position Service (PPS) fix. When data is obtained from a military source.
        /// </summary>
        PrecisePositioningServiceFix = 3,

        /// <summary>
        /// Real Time Kinematic (RTK).
        /// </summary>
        RealTimeKinematic = 4,

        /// <summary>
        /// Real Time Keynamic with floating integers (float).
        /// </summary>
        FloatRealTimeKinematic = 5,

        /// <summary>
        /// Estimated (dead reckoning) fix. Calculated fix based on previous position and movement, such as speed, direction and elapsed time since last fix.
        /// </summary>
        Estimated = 6,

        /// <summary>
        /// Manual input mode. Data entered by the user.
        /// </summary>
        ManualInputMode = 7,

        /// <summary>
        /// Simulator mode. Simulated data.
        /// </summary>
        SimulationMode = 8
    }
}
