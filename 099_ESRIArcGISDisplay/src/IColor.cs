/*
 * Declares the COM-imported base color interface, in which a color is read or written as packed
 * OLE_COLOR RGB or CMYK ints or as CIELAB doubles, along with dithering, transparency and a
 * null-color flag.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Display
{
	#pragma warning disable 1591

	[Guid("20CD40B0-8F3D-11D0-8590-0800091A2A72")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IColor
	{
		/// <summary>
		/// RGB and CMYK each carry a 32-bit OLE_COLOR int, so the component values are packed
		/// inside a single number.
		/// </summary>
		[ComAliasName("esriSystem.OLE_COLOR")]
		[DispId(1610678272)]
		int RGB {[return: ComAliasName("esriSystem.OLE_COLOR")] get; [param: In, ComAliasName("esriSystem.OLE_COLOR")] set; }
		[DispId(1610678274)]
		[ComAliasName("esriSystem.OLE_COLOR")]
		int CMYK {[return: ComAliasName("esriSystem.OLE_COLOR")] get; [param: In, ComAliasName("esriSystem.OLE_COLOR")] set; }
		[DispId(1610678276)]
		bool UseWindowsDithering { get; [param: In] set; }
		void SetCIELAB([In] double l, [In] double a, [In] double b);
		void GetCIELAB(out double l, out double a, out double b);
		/// <summary>
		/// Transparency is a byte, so its range is 0 to 255.
		/// </summary>
		[DispId(1610678280)]
		byte Transparency { get; [param: In] set; }
		[DispId(1610678282)]
		bool NullColor { get; [param: In] set; }
	}
}
