namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Written from its callers: members and values as in ConnectionStatus, which callers cast to and from this enum.
    /// </summary>
    internal enum CoreConnectionStatus
    {
        Disconnected = 0,
        Connected = 1,
        Failed = 2
    }
}
