/*
 * Declares a COM interface for a native map's bookmark list: add or remove one ISpatialBookmark,
 * or clear them all; none of the three calls returns a value.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, Guid("EE53528F-41C9-11D1-880A-080009EC732A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapBookmarks {
        void AddBookmark([In, MarshalAs(UnmanagedType.Interface)] ISpatialBookmark bookmark);
        void RemoveBookmark([In, MarshalAs(UnmanagedType.Interface)] ISpatialBookmark bookmark);
        void RemoveAllBookmarks();
    }
}
