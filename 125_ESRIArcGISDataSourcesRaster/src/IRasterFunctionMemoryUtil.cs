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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C0F025C0-BA87-4E75-A92C-C326A4C05A6E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterFunctionMemoryUtil
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetWorkingPixelBlockSize([In, MarshalAs(UnmanagedType.Interface)] IRawBlocks pRawBlocks, [In] double availFraction, out int pbRows, out int pbCols);
    }
}
