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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("2ABA0584-398A-4DCB-AF44-A183D326E2A7"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITimeDisplayTable
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PrepareTimeQuery([MarshalAs(UnmanagedType.Interface), In] ITimeValue pTimeValue, [MarshalAs(UnmanagedType.Interface), In, Out] IQueryFilter pFilter);
    }
}
