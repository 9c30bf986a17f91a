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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("CFEF4DEB-96A2-4D48-9C5A-D8C65E23590F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILutFilter
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Get([In] int v1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Set([In] int v1, [In] int v2);
    }
}
