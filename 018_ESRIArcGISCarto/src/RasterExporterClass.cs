/*
 * Wraps a creatable COM exporter whose single extern call takes a raster and a format name sent as
 * a BSTR, and returns the bytes produced in native code as a managed byte array.
 */
namespace ESRI.ArcGIS.Carto
{
    using ESRI.ArcGIS.Geodatabase;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("61DA7305-731C-4B10-96D6-7BB036D1190E"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RasterExporterClass : RasterExporter, IRasterExporter
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern byte[] ExportToBytes([In] [MarshalAs(UnmanagedType.Interface)] IRaster pRaster, [In, MarshalAs(UnmanagedType.BStr)] string Format);
    }
}
