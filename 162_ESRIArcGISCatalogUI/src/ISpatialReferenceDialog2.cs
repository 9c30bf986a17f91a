// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
namespace ESRI.ArcGIS.CatalogUI
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("28132FA9-E9BA-4E5E-9CB3-103698960A75"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISpatialReferenceDialog2
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.ISpatialReference DoModalEdit([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference spatialReference, [In] bool hasXYPrecision, [In] bool hasZPrecision, [In] bool hasMPrecision, [In] bool isXYEditable, [In] bool isZEditable, [In] bool isMEditable, [In] bool isOnlyOnePage, [In] int hWnd);
    }
}
