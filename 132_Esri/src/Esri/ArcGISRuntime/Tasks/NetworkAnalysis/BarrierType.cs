namespace Esri.ArcGISRuntime.Tasks.NetworkAnalysis
{
    /// <summary>
    /// Defines the behavior of various barriers within an analysis that uses directions or connectivity.
    /// </summary>
    public enum BarrierType
    {
        /// <summary>
        /// The barrier restricts travel (such as a barrier that blocks traffic).
        /// </summary>
        RestrictionBarrier,

        /// <summary>
        /// The barrier increases the travel cost (such as a barrier that increases the time it takes to travel from one place to another).
        /// </summary>
        CostAdjustmentBarrier
    }
}
