// Written from its callers; GUID generated here.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GISClient
{
    /// <summary>
    /// Declaration order fixes the vtable slots, so ParseExceptions must stay ahead of
    /// get_ExceptionDescription.
    /// </summary>
    [ComImport]
    [Guid("3D73FBFC-C651-4E17-9749-1DE179BEAD6C")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IWMSServiceExceptionHandler
    {
        /// <summary>
        /// A single string carries either a file path or a URL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ParseExceptions([MarshalAs(UnmanagedType.BStr)] string fileOrURL);

        /// <summary>
        /// Returns one exception description by its index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ExceptionDescription([In] int index);
    }
}
