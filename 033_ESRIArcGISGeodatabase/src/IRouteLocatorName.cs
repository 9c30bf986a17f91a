// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Holds the name object of a route feature class for a route locator name, which one property
    /// can read and write.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A8239162-CA65-49A0-8911-520C31BFB085"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRouteLocatorName
    {
        /// <summary>
        /// Both accessors are InternalCall; the getter's result is marshaled as an interface, while
        /// the setter relies on default marshaling for its IName value.
        /// </summary>
        ESRI.ArcGIS.esriSystem.IName RouteFeatureClassName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
