/*
 * Declares a COM interface over an annotation layer. Font, font color and text symbol are read and
 * written per symbol number, and levels are shown or hidden by level number. Graphics come back in
 * one call as an IEnumElement for an envelope and a display. They can also come through a start
 * call followed by a call that returns a feature and an element through out parameters.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using stdole;

namespace ESRI.ArcGIS.Carto
{
	[ComImport]
	[Guid("0c22a4c7-dafd-11d2-9f46-00c04f6bc78e")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ICoverageAnnotationLayer
	{
		/// <summary>
		/// The font crosses COM as the stdole OLE font dispatch interface, both when returned here
		/// and when passed to set_Font.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[return: ComAliasName("stdole.IFontDisp")]
		IFontDisp get_Font([In] int SymbolNumber);

		void set_Font([In] int SymbolNumber, [In][MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IFontDisp")] IFontDisp Font);

		[return: MarshalAs(UnmanagedType.Interface)]
		IColor get_FontColor([In] int SymbolNumber);

		void set_FontColor([In] int SymbolNumber, [In][MarshalAs(UnmanagedType.Interface)] IColor Color);

		[return: MarshalAs(UnmanagedType.Interface)]
		ITextSymbol get_TextSymbol([In] int SymbolNumber);

		void set_TextSymbol([In] int SymbolNumber, [In][MarshalAs(UnmanagedType.Interface)] ITextSymbol Symbol);

		/// <summary>
		/// This method takes an Index and returns an int, while the visibility pair below is keyed
		/// by LevelNumber itself.
		/// </summary>
		int get_LevelNumber([In] int Index);

		bool get_LevelVisibility([In] int LevelNumber);

		void set_LevelVisibility([In] int LevelNumber, [In] bool Visible);

		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumElement GenerateGraphics([In][MarshalAs(UnmanagedType.Interface)] IEnvelope box, [In][MarshalAs(UnmanagedType.Interface)] IDisplay Display);

		void StartGeneratingGraphics([In][MarshalAs(UnmanagedType.Interface)] IEnvelope box, [In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] bool withAttributes);

		void NextFeatureAndGraphic([MarshalAs(UnmanagedType.Interface)] out IFeature Feature, [MarshalAs(UnmanagedType.Interface)] out IElement Element);
	}
}
