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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("CFC681C9-364E-4AE6-BBBA-5FC735C84ED6"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISimplePixelResampler
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Resample([In] Int32 iCol, [In] Int32 iRow, [In] Int32 nCols, [In] Int32 nRows, [In, ComAliasName("esriSystem.WKSPoint")] ref WKSPoint points, [In] Double ulx, [In] Double uly, [In] Double Dx, [In] Double Dy, [In, MarshalAs(UnmanagedType.Interface)] IPixelBlock pSrcPixelBlock, [In, MarshalAs(UnmanagedType.Interface)] IPixelBlock pDstPixelBlock);
    }
}
