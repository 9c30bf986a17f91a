// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("18EF8FEE-B3D3-4C96-A94C-CECB4C0248D8"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMetadataSynchronizer
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Update([In, MarshalAs(UnmanagedType.Interface)] IXmlPropertySet PropertySet, [In, MarshalAs(UnmanagedType.BStr)] string itemDesc, [In, MarshalAs(UnmanagedType.Struct)] object Value);
    }
}
