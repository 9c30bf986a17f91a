// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5BA31121-1A7C-49D6-95C9-6491B67703CB"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITiePoint
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Equals([In][MarshalAs(UnmanagedType.Interface)] ITiePoint pTiePoint);
    }
}
