/*
 * Drives printing and exporting of an active view through an unmanaged COM object. A caller can
 * ask how many pages a view yields, then print either one chosen page or the pages picked by page
 * options. It can also export, either to a PDF exporter with page options or to a general exporter
 * at a given resolution. Every member is called by its vtable position.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Output;

namespace ESRI.ArcGIS.Carto
{
	[ComImport]
	[InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[Guid("40A1760A-5439-4D26-B29D-0F0827A946F4")]
	public interface IPrintAndExport
	{
		/// <summary>
		/// Declared as a method rather than a property because the count depends on the view passed
		/// in.
		/// </summary>
		int get_PageCount([In] [MarshalAs(UnmanagedType.Interface)] IActiveView ActiveView);
		/// <summary>
		/// resRatio is optional with a default of 0 and the cancel tracker is optional, so C#
		/// callers can stop after the options argument.
		/// </summary>
		void PrintPages([In] [MarshalAs(UnmanagedType.Interface)] IActiveView pActiveView, [In] [MarshalAs(UnmanagedType.Interface)] IPrinter pPrinter, [In] [MarshalAs(UnmanagedType.Interface)] IPage pPage, [In] [MarshalAs(UnmanagedType.Interface)] IPrintAndExportPageOptions options, [In] [Optional] [DefaultParameterValue(0)] int resRatio, [In] [Optional] [MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
		/// <summary>
		/// PageID defaults to 1, so a call that omits it passes 1 to the native side.
		/// </summary>
		void Print([In] [MarshalAs(UnmanagedType.Interface)] IActiveView pActiveView, [In] [MarshalAs(UnmanagedType.Interface)] IPrinter pPrinter, [In] [MarshalAs(UnmanagedType.Interface)] IPage pPage, [In] [Optional] [DefaultParameterValue(1)] int PageID, [In] [Optional] [DefaultParameterValue(0)] int resRatio, [In] [Optional] [MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
		
		/// <summary>
		/// Unlike the print methods, the resolution and the cancel tracker here have no defaults
		/// and must be supplied.
		/// </summary>
		void ExportPages([In] [MarshalAs(UnmanagedType.Interface)] IActiveView pActiveView, [In] [MarshalAs(UnmanagedType.Interface)] IExportPDF pPDFExport, [In] [MarshalAs(UnmanagedType.Interface)] IPrintAndExportPageOptions options, [In] double Resolution, [In] [MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
		/// <summary>
		/// clip2GraphicExtent is a plain bool passed by value, and none of these arguments are
		/// optional.
		/// </summary>
		void Export([In] [MarshalAs(UnmanagedType.Interface)] IActiveView pActiveView, [In] [MarshalAs(UnmanagedType.Interface)] IExport pExport, [In] double Resolution, [In] bool clip2GraphicExtent, [In] [MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
	}
}
