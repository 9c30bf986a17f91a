namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Written from its callers: only the members they use; values in the order written here.
    /// </summary>
    internal enum CoreAggregateStatisticType
    {
    }
}
