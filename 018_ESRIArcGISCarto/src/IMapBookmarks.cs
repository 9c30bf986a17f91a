/*
 * Declares a COM interface to add, remove or clear spatial bookmarks on a native object; each
 * bookmark crosses as a COM interface pointer, and no call returns a value.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGIS.Carto
{
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("EE53528F-41C9-11D1-880A-080009EC732A")]
    public interface IMapBookmarks
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddBookmark([MarshalAs(UnmanagedType.Interface), In] ISpatialBookmark bookmark);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveBookmark([MarshalAs(UnmanagedType.Interface), In] ISpatialBookmark bookmark);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAllBookmarks();
    }
}
