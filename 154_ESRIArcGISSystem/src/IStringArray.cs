// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Declares a COM interface over a native list of strings, read and changed by int index
    /// through Count, get_Element, set_Element, Add, Insert, Remove and RemoveAll. Each string
    /// crosses as a BSTR. Vtable slots follow declaration order, so moving a member sends calls to
    /// the wrong native method.
    /// </summary>
    [ComImport, Guid("4065756D-2790-42F7-AD3D-C18CEB6500FD"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IStringArray
    {
        int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Element([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_Element([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Element);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In, MarshalAs(UnmanagedType.BStr)] string Element);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Insert([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Element);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAll();
    }
}
