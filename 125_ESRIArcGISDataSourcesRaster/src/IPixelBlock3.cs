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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A7C47590-CBC9-43F6-A121-C100B160F04A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPixelBlock3
    {
        int Planes { get; }

        int Width { get; }

        int Height { get; }

        ESRI.ArcGIS.Geodatabase.rstPixelType this[[In] int plane] { get; [param: In] set; }

        int BytesPerPixel { get; }

        [return: MarshalAs(UnmanagedType.Struct)]
        object GetVal([In] int plane, [In] int x, [In] int y);

        [return: MarshalAs(UnmanagedType.Struct)]
        object get_PixelData([In] int plane);

        void set_PixelData([In] int plane, [In, MarshalAs(UnmanagedType.Struct)] object pVal);

        [return: MarshalAs(UnmanagedType.Struct)]
        object get_PixelDataByRef([In] int plane);
    }
}
