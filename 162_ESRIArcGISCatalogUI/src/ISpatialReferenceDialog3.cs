// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
namespace ESRI.ArcGIS.CatalogUI
{
    /// <summary>
    /// Calls bind through the IUnknown vtable, so the order of members here must match the COM
    /// interface; adding or moving one shifts every later call.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5AEFC418-DBC0-4230-BC88-B5A4FCFB1616"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISpatialReferenceDialog3
    {
        /// <summary>
        /// hasZ marshals as a COM VARIANT_BOOL and hWnd as a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.ISpatialReference DoModalEdit3([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference spatialReference, [In] bool hasZ, [In] int hWnd);
    }
}
