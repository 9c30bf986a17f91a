/*
 * Declares a COM vtable interface in which Inspect receives rows enumerated by IEngineEnumRow
 * together with an editor, Clear takes no input, and Copy receives a single geodatabase row. All
 * arguments cross as interface pointers.
 */
namespace ESRI.ArcGIS.Controls
{
    using ESRI.ArcGIS.Geodatabase;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("1181F237-F47E-47CA-AD35-07FD08CB3D4F"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEngineObjectInspector
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Inspect([In, MarshalAs(UnmanagedType.Interface)] IEngineEnumRow objects, [In, MarshalAs(UnmanagedType.Interface)] IEngineEditor editor);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Clear();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Copy([In, MarshalAs(UnmanagedType.Interface)] IRow srcRow);
    }
}
