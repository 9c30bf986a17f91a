/*
 * Wraps a creatable COM exporter that collects IExportGraphic items through Add, drops them
 * through RemoveAll and writes to a file through ExportToFile. The class is itself an
 * IExportGraphic, so one exporter can be typed as an argument to another's Add. No managed state
 * is kept, since every call is forwarded to the native object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.DefenseSolutions
{
    [ComImport]
    [Guid("21940926-3DC5-4970-B022-41033DAF1669")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GraphicExporterClass : GraphicExporter, IGraphicExporter, IExportGraphic, IClassID
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In] [MarshalAs(UnmanagedType.Interface)] IExportGraphic Graphic);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAll();

        /// <summary>
        /// All arguments go in unchanged, with the file name as a BSTR, and success or failure
        /// comes back only through the bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ExportToFile([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.BStr)] string Filename, [In] [MarshalAs(UnmanagedType.Interface)] IEnvelope Extent, [In] int HeightInPixels, [In] int ImageHeight, [In] int ImageWidth, [In] double ScaleBy, [In] double Resolution, [In] bool OutputWorldFile);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Guid GetCLSID();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetProgID();
    }
}
