// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.ArcMapUI
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("13F4B879-61B9-4CFA-9FBD-802586FEA0F7"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMoveLayersOperation
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddLayerInfo([In, MarshalAs(UnmanagedType.Interface)] ILayer Layer, [In, MarshalAs(UnmanagedType.Interface)] IMap pSourceMap, [In, MarshalAs(UnmanagedType.Interface)] IGroupLayer pSourceGroup);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetDestinationInfo([In] int toIndex, [In, MarshalAs(UnmanagedType.Interface)] IMap pDestinationMap, [In, MarshalAs(UnmanagedType.Interface)] IGroupLayer pDestinationGroup);
    }
}
