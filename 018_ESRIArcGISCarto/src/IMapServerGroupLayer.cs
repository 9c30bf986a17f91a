// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("7FA02A63-2385-49F9-9F4B-7F13F579A471"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapServerGroupLayer
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowLayers([In] bool Show, [MarshalAs(UnmanagedType.Interface), In] esriSystem.ILongArray LayerIDs);
    }
}
