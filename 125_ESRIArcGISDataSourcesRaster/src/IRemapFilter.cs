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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("8F2F1B3F-29CB-4D4D-91F0-30EF0E2CB3E6"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRemapFilter
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddClass([In] double minvalue, [In] double maxvalue, [In] double newvalue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddNoDataClass([In] double minvalue, [In] double maxvalue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryClass([In] int index, out double minvalue, out double maxvalue, out double newvalue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void PutClass([In] int index, [In] double minvalue, [In] double maxvalue, [In] double newvalue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Empty();
    }
}
