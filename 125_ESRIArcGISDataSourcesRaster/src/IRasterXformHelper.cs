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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("BEF92178-E6A0-4BC3-8F96-4DE2BB2C0E0F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterXformHelper
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Transform3D([MarshalAs(UnmanagedType.Interface), In] IGeodataXform pXf, [In] esriTransformDirection direction, [In] int npts, [ComAliasName("esriSystem.WKSPointZ"), In] ref WKSPointZ pPoints);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Transform3DPoints([MarshalAs(UnmanagedType.Interface), In] IGeodataXform pXf, [In] esriTransformDirection direction, [MarshalAs(UnmanagedType.Interface), In] IPointCollection pPoints);
    }
}
