// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.CatalogUI
{
    [ComImport, Guid("FBE447EE-FD44-4076-81A6-222E7A5E401A"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SpatialReferenceDialogClass : SpatialReferenceDialog, ISpatialReferenceDialog2, ISpatialReferenceDialog3
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.ISpatialReference DoModalEdit([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference spatialReference, [In] bool hasXYPrecision, [In] bool hasZPrecision, [In] bool hasMPrecision, [In] bool isXYEditable, [In] bool isZEditable, [In] bool isMEditable, [In] bool isOnlyOnePage, [In] int hWnd);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.ISpatialReference DoModalEdit3([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference spatialReference, [In] bool hasZ, [In] int hWnd);
    }
}
