// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.CaseTools
{
    /// <summary>
    /// Set of objects keyed by name that can also be walked. Find and Remove take a name, while
    /// Reset and Next step through the members. Items come back as bare IUnknown objects, so
    /// callers must cast them to a useful interface.
    /// </summary>
    [ComImport, Guid("2696F2C4-F3B5-4DBE-B137-001F89C761E2"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface INamedSet
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object Find([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object Next();
    }
}
