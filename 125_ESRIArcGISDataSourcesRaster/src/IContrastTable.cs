/*
 * A contrast table that holds a lookup table as a VARIANT. One call maps a pixel value to a new
 * double, and another maps it to an integer bin.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using ESRI.ArcGIS;
namespace ESRI.ArcGIS.DataSourcesRaster
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("7E7E6104-FA34-11D1-8D22-0000F8780535")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IContrastTable
    {
        [DispId(1610678272)]
        object LUT { [return: MarshalAs(UnmanagedType.Struct)] get; [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        double TranslateValue([In] double pixval);
        int Bin([In] double pixval);
    }
}
