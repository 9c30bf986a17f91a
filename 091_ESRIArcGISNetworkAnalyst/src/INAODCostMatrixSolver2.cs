// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.NetworkAnalyst
{
    /// <summary>
    /// Exposes three read-write properties whose getters and setters fill six vtable slots in
    /// declaration order. DefaultTargetDestinationCount and DefaultCutoff are typed object and
    /// marshaled as VARIANTs through UnmanagedType.Struct, so a caller passes a boxed number, and
    /// null becomes an empty VARIANT; OutputLines carries an esriNAOutputLineType enum value.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("8921F844-B47F-41E7-99A7-92BDB4732054"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INAODCostMatrixSolver2
    {
        object DefaultTargetDestinationCount { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Struct)] set; }

        object DefaultCutoff { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Struct)] set; }

        esriNAOutputLineType OutputLines { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }
}
