// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
namespace ESRI.Production.Defense.Engine.Interop
{
    /// <summary>
    /// COM interface, IUnknown-based, with one call that takes a product type string, an integer
    /// scale and a polygon, and returns a path string through its out parameter.
    /// </summary>
    [ComImport, Guid("876DF994-6B55-4423-91A5-558D8527A4C4"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGridProcess
    {
        void Execute([In, MarshalAs(UnmanagedType.BStr)] string productType, [In] int scale, [In, MarshalAs(UnmanagedType.Interface)] IPolygon aoi, [MarshalAs(UnmanagedType.BStr)] out string xmlPath);
    }
}
