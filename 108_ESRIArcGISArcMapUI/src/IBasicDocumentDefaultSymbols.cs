/*
 * COM interop declaration of read/write defaults for fill, line and marker symbols, legend area
 * and line patches, patch size, and a custom table-of-contents font. Every property has a getter
 * and a setter, so the DispIds advance by two, from 1610678272 for FillSymbol to 1610678288 for
 * CustomTOCFontSize.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
namespace ESRI.ArcGIS.ArcMapUI
{
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("BAF98C1C-6E13-11D4-AB81-0008C73FD50C")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IBasicDocumentDefaultSymbols
	{
		[DispId(1610678272)] ESRI.ArcGIS.Display.IFillSymbol FillSymbol {[return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set;}
		[DispId(1610678274)] ESRI.ArcGIS.Display.ILineSymbol LineSymbol {[return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set;}
		[DispId(1610678276)] ESRI.ArcGIS.Display.IMarkerSymbol MarkerSymbol {[return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set;}
		[DispId(1610678278)] ESRI.ArcGIS.Carto.IAreaPatch AreaPatch {[return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set;}
		[DispId(1610678280)] ESRI.ArcGIS.Carto.ILinePatch LinePatch {[return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set;}
		/// <summary>
		/// Width and height are separate doubles, and the declaration states no units for them.
		/// </summary>
		[DispId(1610678282)] double PatchWidth {get; [param: In] set;}
		[DispId(1610678284)] double PatchHeight {get; [param: In] set;}
		/// <summary>
		/// The font crosses as the OLE automation IFontDisp interface from stdole. Its size is held
		/// separately in CustomTOCFontSize.
		/// </summary>
		[DispId(1610678286), ComAliasName("stdole.IFontDisp")] stdole.IFontDisp CustomTOCFont {[return: MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] get; [param: In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] set;}
		[DispId(1610678288)] double CustomTOCFontSize {get; [param: In] set;}
	}
}
