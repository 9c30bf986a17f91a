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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6E99DF05-5A39-4E36-B05C-3ACF9A79D7E8"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterInfos
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] int index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAll();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In, MarshalAs(UnmanagedType.Interface)] IRasterInfo pRasterInfo);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Insert([In] int index, [In, MarshalAs(UnmanagedType.Interface)] IRasterInfo pRasterInfo);
    }
}
