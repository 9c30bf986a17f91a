namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// Time options for a layer.
    /// </summary>
    public sealed class TimeOption
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TimeOption"/> class.
        /// </summary>
        public TimeOption()
        {
            // UseTime is true by default; the other members keep their type defaults.
            UseTime = true;
        }

        /// <summary>
        /// Gets or sets the layer id.
        /// </summary>
        public string LayerId { get; set; }

        /// <summary>
        /// Gets or sets a value that indicates whether the identify should use the time extent. 
        /// </summary>
        public bool UseTime { get; set; }

        /// <summary>
        /// Gets or sets a value that indicates whether the time data is cumulative or if
        /// we're looking at only one point in time.
        /// </summary>
        public bool TimeDataCumulative { get; set; }

        /// <summary>
        /// Gets or sets the amount of time in the units specified by TimeOffsetUnit to offset the layer by. 
        /// </summary>
        public double TimeOffset { get; set; }

        /// <summary>
        ///  Gets or sets the TimeOffsetUnit value. 
        /// </summary>
        public TimeOffsetUnits TimeOffsetUnit { get; set; }
    }
}
