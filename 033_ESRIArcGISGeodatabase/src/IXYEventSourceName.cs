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
    /// COM view of an XY event source name that holds the IName of the table the events are read
    /// from.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A2D0103D-BBDD-4C09-A63D-3001D17DF4EC"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IXYEventSourceName
    {
        /// <summary>
        /// Both the getter and the setter are extern InternalCall. The setter has no MarshalAs, so
        /// the IName uses default interface marshaling.
        /// </summary>
        ESRI.ArcGIS.esriSystem.IName EventTableName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
