/*
 * Declares a further bookmark interface for moving and sorting. It does not derive from
 * IMapBookmarks, so a caller holding that interface must cast to reach these members.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGIS.Carto
{
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("DEC80B31-B4BA-48B2-84E1-9B80119F405E")]
    public interface IMapBookmarks2
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MoveBookmarkTo([MarshalAs(UnmanagedType.Interface), In] ISpatialBookmark bookmark, [In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SortBookmarks([In] bool Ascending);
    }
}
