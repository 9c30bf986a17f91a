/*
 * Declares a separate COM interface with its own GUID and does not inherit
 * ICoverageAnnotationLayer, so the shared per-symbol and per-level members are declared again
 * here. It adds symbol and level counts, an indexer from position to symbol number, and an arrow
 * line symbol. It also adds a useGroupSymbolElement flag to both ways of generating graphics and a
 * NextGraphic property that returns only the element. Its slot order is independent of the older
 * interface's.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using stdole;

namespace ESRI.ArcGIS.Carto
{
	[ComImport]
	[Guid("6a1cfa9c-3fad-4d13-8af4-a40be321a8b3")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ICoverageAnnotationLayer2
	{
		[DispId(1610678272)]
		int SymbolCount { get; }

		/// <summary>
		/// IndexerName makes this C# indexer appear as a member named SymbolNumber to other
		/// languages. It maps an Index to an int of the same kind the per-symbol methods take as
		/// SymbolNumber.
		/// </summary>
		[IndexerName("SymbolNumber")]
		[DispId(1610678273)]
		int this[[In] int Index] { get; }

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

		[DispId(1610678280)]
		int LevelCount { get; }

		int get_LevelNumber([In] int Index);

		bool get_LevelVisibility([In] int LevelNumber);

		void set_LevelVisibility([In] int LevelNumber, [In] bool Visible);

		/// <summary>
		/// A read-write property whose getter and setter both marshal the line symbol as a plain
		/// interface pointer.
		/// </summary>
		[DispId(1610678284)]
		ILineSymbol ArrowSymbol { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In][param: MarshalAs(UnmanagedType.Interface)] set; }

		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumElement GenerateGraphics([In][MarshalAs(UnmanagedType.Interface)] IEnvelope box, [In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] bool useGroupSymbolElement);

		void StartGeneratingGraphics([In][MarshalAs(UnmanagedType.Interface)] IEnvelope box, [In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] bool withAttributes, [In] bool useGroupSymbolElement);

		/// <summary>
		/// A get-only property that sits beside NextFeatureAndGraphic, which also returns the
		/// matching feature through an out parameter.
		/// </summary>
		[DispId(1610678288)]
		IElement NextGraphic { [return: MarshalAs(UnmanagedType.Interface)] get; }

		void NextFeatureAndGraphic([MarshalAs(UnmanagedType.Interface)] out IFeature Feature, [MarshalAs(UnmanagedType.Interface)] out IElement Element);
	}
}
