/*
 * Declares a COM-imported CMYK color interface that extends IColor, with CIELAB get and set calls
 * and integer cyan, magenta, yellow and black components.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Display
{
	#pragma warning disable 1591

	[Guid("20CD40B2-8F3D-11D0-8590-0800091A2A72")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ICmykColor : IColor
	{
		/// <summary>
		/// The CIELAB pair is declared again here because the runtime builds a ComImport vtable
		/// from this interface's own members only.
		/// </summary>
		void SetCIELAB([In] double l, [In] double a, [In] double b);
		void GetCIELAB(out double l, out double a, out double b);
		int Cyan { get; [param: In] set; }
		int Magenta { get; [param: In] set; }
		int Yellow { get; [param: In] set; }
		int Black { get; [param: In] set; }
	}
}
