/*
 * COM interface for reading and changing font, color and text symbol settings keyed by symbol
 * number, and visibility keyed by level number. It also produces graphics for an envelope on a
 * display. GenerateGraphics returns them as one element enumeration. StartGeneratingGraphics takes
 * the same envelope and display plus a withAttributes flag, and NextFeatureAndGraphic hands back a
 * feature and element pair through out parameters.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;

namespace ESRI.ArcObjects.Core
{
	[ComImport, Guid("0C22A4C7-DAFD-11D2-9F46-00C04F6BC78E"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ICoverageAnnotationLayer
	{
		/// <summary>
		/// Font, FontColor and TextSymbol are indexed properties written as SpecialName get_/set_
		/// pairs, since C# cannot declare parameterized named properties; the font crosses as the
		/// OLE IFontDisp type from stdole.
		/// </summary>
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
		/// This getter takes a position Index and returns a level number, while the visibility
		/// accessors below are keyed by that level number rather than by position.
		/// </summary>
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int get_LevelNumber([In] int Index);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool get_LevelVisibility([In] int LevelNumber);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void set_LevelVisibility([In] int LevelNumber, [In] bool Visible);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumElement GenerateGraphics([In, MarshalAs(UnmanagedType.Interface)] IEnvelope box, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void StartGeneratingGraphics([In, MarshalAs(UnmanagedType.Interface)] IEnvelope box, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] bool withAttributes);

		/// <summary>
		/// Both out parameters are interface pointers filled in by the native object; nothing is
		/// read from them on the way in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void NextFeatureAndGraphic([MarshalAs(UnmanagedType.Interface)] out IFeature Feature, [MarshalAs(UnmanagedType.Interface)] out IElement Element);
	}
}
