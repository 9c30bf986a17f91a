// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.NetworkAnalyst
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("35849690-E015-469D-8D28-46661BE96DA5"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INAResult
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Interface)] INAContext NAContext, [In] bool isScratch);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void EmptyAll();
    }
}
