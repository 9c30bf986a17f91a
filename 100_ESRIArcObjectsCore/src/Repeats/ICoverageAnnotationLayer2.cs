/*
 * Standalone COM interface, not derived from ICoverageAnnotationLayer, that repeats its symbol and
 * level accessors. It adds SymbolCount, a SymbolNumber indexer, LevelCount, a settable ArrowSymbol
 * and a NextGraphic property. Both graphics-generating methods take an extra useGroupSymbolElement
 * flag. Because nothing is inherited, the whole vtable is laid out by the member order here.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;

namespace ESRI.ArcObjects.Core
{
	[ComImport, Guid("6A1CFA9C-3FAD-4D13-8AF4-A40BE321A8B3"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ICoverageAnnotationLayer2
	{
		/// <summary>
		/// SymbolCount pairs with the SymbolNumber indexer: the indexer turns a position Index into
		/// the symbol number that the Font, FontColor and TextSymbol accessors expect.
		/// </summary>
		[DispId(1610678272)]
		int SymbolCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// IndexerName exposes this indexer as SymbolNumber to other .NET languages, while C#
		/// callers still write obj[index].
		/// </summary>
		[IndexerName("SymbolNumber")]
		[DispId(1610678273)]
		int this[[In] int Index]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[return: ComAliasName("stdole.IFontDisp")]
		[return: MarshalAs(UnmanagedType.Interface)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		IFontDisp get_Font([In] int SymbolNumber);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void set_Font([In] int SymbolNumber, [In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] IFontDisp Font);

		[return: MarshalAs(UnmanagedType.Interface)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		IColor get_FontColor([In] int SymbolNumber);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void set_FontColor([In] int SymbolNumber, [In, MarshalAs(UnmanagedType.Interface)] IColor Color);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ITextSymbol get_TextSymbol([In] int SymbolNumber);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void set_TextSymbol([In] int SymbolNumber, [In, MarshalAs(UnmanagedType.Interface)] ITextSymbol Symbol);

		/// <summary>
		/// LevelCount pairs with get_LevelNumber in the same way, mapping a position Index to the
		/// level number that the visibility accessors take.
		/// </summary>
		[DispId(1610678280)]
		int LevelCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int get_LevelNumber([In] int Index);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool get_LevelVisibility([In] int LevelNumber);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void set_LevelVisibility([In] int LevelNumber, [In] bool Visible);

		/// <summary>
		/// ArrowSymbol is both read and written as an ILineSymbol interface pointer.
		/// </summary>
		[DispId(1610678284)]
		ILineSymbol ArrowSymbol
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Compared with the first interface, useGroupSymbolElement is the only added argument here
		/// and in StartGeneratingGraphics.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		IEnumElement GenerateGraphics([In, MarshalAs(UnmanagedType.Interface)] IEnvelope box, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] bool useGroupSymbolElement);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void StartGeneratingGraphics([In, MarshalAs(UnmanagedType.Interface)] IEnvelope box, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] bool withAttributes, [In] bool useGroupSymbolElement);

		/// <summary>
		/// NextGraphic is a read-only property that yields only an element, whereas
		/// NextFeatureAndGraphic also returns the feature.
		/// </summary>
		[DispId(1610678288)]
		IElement NextGraphic
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		void NextFeatureAndGraphic([MarshalAs(UnmanagedType.Interface)] out IFeature Feature, [MarshalAs(UnmanagedType.Interface)] out IElement Element);
	}
}
