namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Written from its callers: members and values as in BarrierType, which callers cast to and from this enum.
    /// </summary>
    internal enum CoreBarrierType
    {
        RestrictionBarrier,
        CostAdjustmentBarrier
    }
}
