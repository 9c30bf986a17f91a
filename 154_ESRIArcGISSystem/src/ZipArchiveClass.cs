// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// OpenArchive takes the archive path and CloseArchive takes nothing, so the open archive is
    /// state inside the native object. GetFileNames and Extract act on that state between the two
    /// calls.
    /// </summary>
    [ComImport, Guid("2C92917C-1708-464D-A2C2-EEB4C61C3BD1"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class ZipArchiveClass : ZipArchive, IZipArchive
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenArchive([In, MarshalAs(UnmanagedType.BStr)] string archiveName);
        /// <summary>
        /// File names come back as an IEnumBSTR enumerator rather than an array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumBSTR GetFileNames();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseArchive();

        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void Extract([In, MarshalAs(UnmanagedType.BStr)] string targetDir);
    }
}
