// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Holds COM objects by index; members are declared in the native vtable order.
    /// </summary>
    [ComImport, Guid("4FD3F179-BC6E-4446-BB18-9E5DC5B48FBF"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IArray
    {
        /// <summary>
        /// Elements are passed as IUnknown, so any COM object can be stored, and a managed object
        /// is handed over through a COM wrapper.
        /// </summary>
        void Add([In, MarshalAs(UnmanagedType.IUnknown)] object unk);
        void Insert([In] int Index, [In, MarshalAs(UnmanagedType.IUnknown)] object unk);
        void Remove([In] int Index);
        void RemoveAll();
        int Count { get; }
        /// <summary>
        /// Returns the element as a bare IUnknown object, which callers must cast to the interface
        /// they expect.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object get_Element([In] int Index);
    }
}
