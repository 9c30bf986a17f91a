/*
 * Declares an IUnknown-based COM interface whose calls go straight through the native object's
 * vtable in the order the members are listed, so reordering them breaks every later call. It
 * covers a paper-size query, two driver checks, and a start/finish pair that takes pixel bounds
 * and a printer device-context handle.
 */
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;
namespace ESRI.ArcGIS.Output
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("2AB49820-9406-11D0-87EF-080009EC732A"), TypeLibType(TypeLibTypeFlags.FOleAutomation), ComImport]
    public interface IPrinter
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryPaperSize(out double Width, out double Height);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool VerifyDriverSettings();
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool DoesDriverSupportPrinter([In, MarshalAs(UnmanagedType.BStr)] string PrinterName);
        /// <summary>
        /// Both handles travel as plain 32-bit ints tagged OLE_HANDLE.
        /// </summary>
        [return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int StartPrinting([In, MarshalAs(UnmanagedType.Interface)] IEnvelope PixelBounds, [In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDcPrinter);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FinishPrinting();
    }
}
