// Moved from part 100, whose file also holds types of other libraries.
namespace ESRI.ArcGIS.Framework
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The interface is IUnknown-based, with AddString before DoModal in the vtable.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("5F399A16-0B7D-11D2-8C1E-0000F8774F55")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IListDialog
    {
        /// <summary>
        /// Choice crosses as a BSTR. It has no explicit In attribute, but a string parameter is
        /// input-only by default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddString([MarshalAs(UnmanagedType.BStr)] string Choice);
        /// <summary>
        /// The ComAliasName on hWnd differs from the other dialogs. It is metadata only and does
        /// not change how the int is marshaled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool DoModal([In] [MarshalAs(UnmanagedType.BStr)] string Title, [In] int initialChoice, [In] [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd);
    }
}
