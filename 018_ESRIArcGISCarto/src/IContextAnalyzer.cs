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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("751FEADD-3B38-4BA3-845B-DC6B8163989D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IContextAnalyzer
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetContextMenu([In][MarshalAs(UnmanagedType.IUnknown)] object contextObject, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.UID clsidMenu);
    }
}
