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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("20F4224A-0023-46DC-94E8-349274A983EA"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDrLoader
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Load([In][MarshalAs(UnmanagedType.BStr)] string Catalog, [In][MarshalAs(UnmanagedType.BStr)] string Directory);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void LoadDatasets([In][MarshalAs(UnmanagedType.BStr)] string Catalog, [In][MarshalAs(UnmanagedType.BStr)] string namelist);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Cancel();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetStats([MarshalAs(UnmanagedType.BStr)] out string pName, out double pMillis);

        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetThreadHandle();
    }
}
