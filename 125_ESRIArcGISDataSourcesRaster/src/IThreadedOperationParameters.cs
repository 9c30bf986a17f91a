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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("22246CE2-9AC2-4832-B55D-8AA965EF2283"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IThreadedOperationParameters
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RecommendedNumThreads(ref int pRecommendedNumThreads);
    }
}
