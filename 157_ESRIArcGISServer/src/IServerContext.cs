// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Server
{
    /// <summary>
    /// Context in which server-side objects are created and kept under string names. Callers create
    /// objects by class id, store, fetch or remove them by name, and end the context with
    /// ReleaseContext.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("397FF664-3EEE-4428-B87D-BE19E6259F5A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IServerContext
    {
        IServerObject ServerObject { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The result is a bare IUnknown surfaced as object, so a caller must cast it to the
        /// interface it needs. The class id goes in as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)] object CreateObject([In, MarshalAs(UnmanagedType.BStr)] string CLSID);
        /// <summary>
        /// With an IUnknown-based interface, declaration order fixes each vtable slot, so the
        /// members here must not be reordered.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReleaseContext();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)] object GetObject([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetObject([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.IUnknown)] object obj);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In, MarshalAs(UnmanagedType.BStr)] string Name);
    }
}
