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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("960DDF3E-169D-49A5-B126-B151A6D970B3"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterFunctionHelper
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Bind([In, MarshalAs(UnmanagedType.IUnknown)] object pArguments);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Read([In, MarshalAs(UnmanagedType.Interface)] IPnt pTlc, [In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster, [In, MarshalAs(UnmanagedType.Interface)] IRaster pReferenceRaster, [In, MarshalAs(UnmanagedType.Interface)] IPixelBlock pPixelBlock);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateRaster([In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster, [In, MarshalAs(UnmanagedType.Interface)] IRaster pReferenceRaster, [MarshalAs(UnmanagedType.Interface)] out ILongArray ppBandIDs, [MarshalAs(UnmanagedType.Interface)] out IRaster ppNewRaster);
    }
}
