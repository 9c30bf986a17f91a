namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// Identifies the statistics type of a field.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1028:EnumStorageShouldBeInt32", Justification = "Compatibility with 3rd part code.")]
    public enum StatisticType
    {
        /// <summary>
        /// The sum statistic.
        /// </summary>
        Sum,

        /// <summary>
        /// The minimum statistic.
        /// </summary>
        Min,

        /// <summary>
        /// The maximum statistic.
        /// </summary>
        Max,

        /// <summary>
        /// The average statistic.
        /// </summary>
        Average,

        /// <summary>
        /// The count statistic.
        /// </summary>
        Count,

        /// <summary>
        /// The standard deviation statistic.
        /// </summary>
        StandardDeviation,

        /// <summary>
        /// The variance statistic.
        /// </summary>
        Variance,
    }
}
