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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("BBFEE415-595E-4CEF-9055-23274A304FC6"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISpeckleFilter
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetSize([In][Out] ref int nColumns, [In][Out] ref int nRows);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetCenterPosition([In][Out] ref int atColumn, [In][Out] ref int atRow);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSize([In] int nColumns, [In] int nRows);
    }
}
