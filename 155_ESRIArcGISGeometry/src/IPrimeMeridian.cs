// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
namespace ESRI.ArcGIS.Geometry
{
    /// <summary>
    /// Read-only prime meridian view. Its two getters are vtable slots in declaration order, Name
    /// before Longitude, so swapping them would swap the native calls.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("CFC828ED-75B4-40F2-B4EF-DF42EB090857"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPrimeMeridian
    {
        /// <summary>
        /// The BStr marshalling turns the native string into a managed string on return.
        /// </summary>
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        double Longitude { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
