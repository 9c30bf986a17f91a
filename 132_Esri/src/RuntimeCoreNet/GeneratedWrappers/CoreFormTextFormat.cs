namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Written from its callers: members and values as in FormTextFormat, which callers cast to and from this enum.
    /// </summary>
    internal enum CoreFormTextFormat
    {
        PlainText,
        Markdown
    }
}
