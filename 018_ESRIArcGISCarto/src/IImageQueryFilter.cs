// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("8C5B16D2-486F-46A1-8717-74D34D047DA4"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IImageQueryFilter
    {
        string SubFields { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        string WhereClause { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.ISpatialReference get_OutputSpatialReference([In()][MarshalAs(UnmanagedType.BStr)] string FieldName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_OutputSpatialReference([In()][MarshalAs(UnmanagedType.BStr)] string FieldName, [In()][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference OutputSpatialReference);

        ESRI.ArcGIS.Geodatabase.esriSearchOrder SearchOrder { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        ESRI.ArcGIS.Geodatabase.esriSpatialRelEnum SpatialRel { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        ESRI.ArcGIS.Geometry.IGeometry Geometry { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }

        bool FilterOwnsGeometry { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        string GeometryField { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        string SpatialRelDescription { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        double SpatialResolution { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        string PrefixClause { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
    }
}
