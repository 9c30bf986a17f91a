/*
 * Repeats the IPageLayout2 members in the same order without inheriting from it, and adds a
 * content provider and a read-only printer. The content provider's getter and setter sit between
 * ReplaceMaps and ClearContent. ClearContent's slot therefore comes later than in IPageLayout2,
 * and the two interfaces' slots cannot be mixed.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Output;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Carto
{
	[ComImport]
	[Guid("DBB71B6A-DB4E-4780-AE6F-39EA7A4A075F")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IPageLayout3
	{
		[DispId(1610678272)]
		IPage Page
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(1610678273)]
		IRulerSettings RulerSettings
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(1610678274)]
		ISnapGrid SnapGrid
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(1610678275)]
		ISnapGuides HorizontalSnapGuides
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(1610678276)]
		ISnapGuides VerticalSnapGuides
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(1610678277)]
		double ZoomPercent
		{
			get;
		}
		[DispId(1610678278)]
		bool AlignToMargins
		{
			get;
			[param: In]
			set;
		}
		void ZoomToWidth();
		void ZoomToWhole();
		void ZoomToPercent([In] int percent);
		void FocusNextMapFrame();
		void FocusPreviousMapFrame();
		void ReplaceMaps([MarshalAs(UnmanagedType.Interface), In] IMaps maps);
		/// <summary>
		/// Marshaled as a bare IUnknown, so any COM object can be set. Callers must cast the
		/// returned object to the interface they need.
		/// </summary>
		[DispId(1610678286)]
		object ContentProvider
		{
			[return: MarshalAs(UnmanagedType.IUnknown)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.IUnknown)]
			set;
		}
		void ClearContent();
		[DispId(1610678289)]
		IPrinter Printer
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
}
