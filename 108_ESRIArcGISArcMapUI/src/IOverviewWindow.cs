// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.ArcMapUI
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("438C1A43-B788-45A2-8D73-2C021DA5393C"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IOverviewWindow
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryPosition(out int left, out int top, out int right, out int bottom);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void PutPosition([In] int left, [In] int top, [In] int right, [In] int bottom);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Show([In] bool Show);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh();
    }
}
