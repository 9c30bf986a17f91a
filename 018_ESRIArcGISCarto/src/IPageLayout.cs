/*
 * Declares the base page layout COM interface. It can zoom to the page width, the whole page or a
 * whole-number percent, move focus between map frames and swap in a new set of maps. The page
 * getter takes the last slot.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[ComImport]
	[Guid("DD94D76A-836D-11D0-87EC-080009EC732A")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IPageLayout
	{
		void ZoomToWidth();
		void ZoomToWhole();
		void ZoomToPercent([In] int percent);
		void FocusNextMapFrame();
		void FocusPreviousMapFrame();
		void ReplaceMaps([MarshalAs(UnmanagedType.Interface), In] IMaps maps);
        ESRI.ArcGIS.Carto.IPage Page { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
}
