namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Written from its callers: members and values as in ContingencyConstraintViolationType, which callers cast to and from this enum.
    /// </summary>
    internal enum CoreContingencyConstraintViolationType
    {
        Warning = 0,
        Error = 1
    }
}
