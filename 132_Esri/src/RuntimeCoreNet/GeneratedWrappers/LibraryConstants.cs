namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// The native core library the wrappers bind to.
    /// </summary>
    internal static class LibraryConstants
    {
        public const string LibraryName = Interop.Dll;
    }
}
