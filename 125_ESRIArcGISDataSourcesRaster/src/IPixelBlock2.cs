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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E8A91EF8-221B-4916-A6D7-AA7E3BE60D95"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPixelBlock2
    {
        int Planes { get; }

        int Width { get; }

        int Height { get; }

        ESRI.ArcGIS.Geodatabase.rstPixelType this[[In] int plane] { get; [param: In] set; }

        int BytesPerPixel { get; }

        [return: MarshalAs(UnmanagedType.Struct)]
        object GetVal([In] int plane, [In] int x, [In] int y);

        [return: MarshalAs(UnmanagedType.Struct)]
        object get_SafeArrayByRef([In] int plane);
    }
}
