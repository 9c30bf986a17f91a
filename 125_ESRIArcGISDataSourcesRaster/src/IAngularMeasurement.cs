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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A5D01C03-706C-4786-8256-F3C38167CF3C"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IAngularMeasurement
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
    }
}
