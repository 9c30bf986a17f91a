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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9A2F94D0-D41D-4DA9-9A20-FAC1C42026B8"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterIdentifyObj
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InsertPropAndValue([In, MarshalAs(UnmanagedType.BStr)] string Property, [In, MarshalAs(UnmanagedType.BStr)] string Value);
    }
}
