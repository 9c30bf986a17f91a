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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F8274EA3-CFE3-4423-97D0-C59B7D753FCD"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IWCSLayer
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Create([In, MarshalAs(UnmanagedType.BStr)] string ServiceURL, [In, MarshalAs(UnmanagedType.BStr)] string CoverageName, [In, MarshalAs(UnmanagedType.BStr)] string serviceVersion);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh();
    }
}
