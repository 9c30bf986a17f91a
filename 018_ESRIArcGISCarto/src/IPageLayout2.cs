/*
 * Declares a page layout COM interface that repeats IPageLayout's operations without inheriting
 * from it. It adds getters for ruler settings, the snap grid and the horizontal and vertical snap
 * guides, along with a zoom percent reading, a margin alignment flag and content clearing. Its
 * properties take the first slots, so its slot layout differs from IPageLayout's and each must be
 * called through its own interface.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;

namespace ESRI.ArcGIS.Carto
{
	[ComImport]
	[Guid("DBB71B69-DB4E-4780-AE6F-39EA7A4A075F")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IPageLayout2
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
		/// <summary>
		/// This is read back as a double, while ZoomToPercent takes only a whole number.
		/// </summary>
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
		void ClearContent();
	}
}
