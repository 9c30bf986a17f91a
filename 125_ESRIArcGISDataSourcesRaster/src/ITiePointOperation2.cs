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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("13DDF057-6220-453C-BC53-F3729BD4D27F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITiePointOperation2
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Init([In][MarshalAs(UnmanagedType.Interface)] ITable pTiePoints);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveTo([In][MarshalAs(UnmanagedType.Interface)] ITable pTiePoints);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddPoints([In][MarshalAs(UnmanagedType.Interface)] IImageMatchPoints pMatchPoints);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Compute([In][MarshalAs(UnmanagedType.IUnknown)] object pCatalog, [In][MarshalAs(UnmanagedType.Interface)] IQueryFilter pQueryFilter, [In][MarshalAs(UnmanagedType.Interface)] ITable pTiePoints);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Thin([In][MarshalAs(UnmanagedType.Interface)] IEnvelope pExtent, [In] int nCols, [In] int nRows, [In] int density);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void LoadFrom([In][MarshalAs(UnmanagedType.Interface)] ITable pPointTable, [In][MarshalAs(UnmanagedType.Interface)] IQueryFilter pQueryFilter, [In][MarshalAs(UnmanagedType.BStr)] string zFieldName, [In][MarshalAs(UnmanagedType.BStr)] string TagFieldName, [In][MarshalAs(UnmanagedType.Interface)] IRaster pDEM);
    }
}
