/*
 * Declares the COM page interface: page size queries and custom sizing, printer page counts and
 * per-page bounds, drawing of the paper, background, printable area and border, and a notice that
 * the printer changed. Calls go through the IUnknown vtable in declaration order, so the read-only
 * printable bounds property takes the last slot.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Output;

namespace ESRI.ArcGIS.Carto
{
	[ComImport]
	[Guid("2AB4981F-9406-11D0-87EF-080009EC732A")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IPage
	{
		void QuerySize(out double Width, out double Height);
		void PutCustomSize([In] double Width, [In] double Height);
		void PrinterPageCount([MarshalAs(UnmanagedType.Interface), In] IPrinter Printer, [In] double overlap, out short PageCount);
		/// <summary>
		/// The method returns nothing, so the page bounds for the given page and overlap can only
		/// come back through the caller's envelope.
		/// </summary>
		void GetPageBounds([MarshalAs(UnmanagedType.Interface), In] IPrinter Printer, [In] short currentPage, [In] double overlap, [MarshalAs(UnmanagedType.Interface) , In] IEnvelope pageBounds);
		void GetDeviceBounds([MarshalAs(UnmanagedType.Interface), In] IPrinter Printer,[In] short currentPage, [In] double overlap, [In] short Resolution, [MarshalAs(UnmanagedType.Interface) , In] IEnvelope deviceBounds);
		void DrawPaper([MarshalAs(UnmanagedType.Interface), In] IDisplay Display, [MarshalAs(UnmanagedType.Interface), In] IColor eraseColor);
		void DrawBackground([MarshalAs(UnmanagedType.Interface), In] IDisplay Display);
		void DrawPrintableArea([MarshalAs(UnmanagedType.Interface), In] IDisplay Display);
		void DrawBorder([MarshalAs(UnmanagedType.Interface), In] IDisplay Display);
		void PrinterChanged([MarshalAs(UnmanagedType.Interface), In] IPrinter Printer);
        /// <summary>
        /// This property is declared after the methods, so its getter takes the slot after
        /// PrinterChanged.
        /// </summary>
        ESRI.ArcGIS.Geometry.IEnvelope PrintableBounds { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
}
