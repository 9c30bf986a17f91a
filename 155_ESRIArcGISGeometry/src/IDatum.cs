// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geometry
{
    /// <summary>
    /// Two getters form the vtable after IUnknown in declaration order: Name, then Spheroid.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("702ECB6C-E307-40B0-92B5-2B0FC20763BE"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDatum
    {
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Spheroid comes back as a COM interface pointer, which the runtime wraps for managed
        /// callers.
        /// </summary>
        ISpheroid Spheroid { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
