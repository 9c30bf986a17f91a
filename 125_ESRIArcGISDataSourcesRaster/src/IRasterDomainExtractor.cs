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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9082CFB6-A587-4FE8-95F0-70A7C460CE80"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterDomainExtractor
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPolygon ExtractDomain([In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster, [In] bool bPixelCenterBased);
    }
}
