// Written from its callers; GUID generated here.
namespace System.Runtime.InteropServices
{
    /// <summary>
    /// An enumeration of GUIDs, read in batches.
    /// </summary>
    [ComImport, Guid("971E4CA1-E95A-4AF0-A343-7096C6897B21"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumGUID
    {
        /// <summary>
        /// Returns 0 when celt GUIDs were read, 1 when fewer were left.
        /// </summary>
        [PreserveSig]
        int Next(uint celt, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] Guid[] rgelt, out uint pceltFetched);

        [PreserveSig]
        int Skip(uint celt);

        void Reset();
    }
}
