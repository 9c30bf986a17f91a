// Written from its callers.
namespace System.Runtime.InteropServices
{
    /// <summary>
    /// One component category: its id, the locale of its description, and the description.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct CATEGORYINFO
    {
        public Guid CATID;
        public int lcid;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string Description;
    }
}
