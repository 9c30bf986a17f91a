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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F798609E-16C7-47D2-B9DC-D95463C9E0E4"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IObjectMemoizer2
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In][MarshalAs(UnmanagedType.Struct)] object vtKey, [In][MarshalAs(UnmanagedType.IUnknown)] object ppObject);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object Get([In][MarshalAs(UnmanagedType.Struct)] object vtKey);

        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Exists([In][MarshalAs(UnmanagedType.Struct)] object vtKey);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();

        int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        int MaximumSize { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In][MarshalAs(UnmanagedType.Struct)] object vtKey);
    }
}
