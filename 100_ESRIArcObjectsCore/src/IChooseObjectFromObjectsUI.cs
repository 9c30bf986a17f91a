/*
 * Declares an imported COM interface with two methods: DoModal takes a parent window handle as a
 * 32-bit int, and Object fills a by-ref IObject variable supplied by the caller.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("05834BB4-988B-4544-A458-31873721A743"), ComImport, InterfaceType((short) 1), TypeLibType((short) 0x100)]
    public interface IChooseObjectFromObjectsUI
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DoModal([ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int parentWindow);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Object([MarshalAs(UnmanagedType.Interface)] ref IObject ppObject);
    }
}
