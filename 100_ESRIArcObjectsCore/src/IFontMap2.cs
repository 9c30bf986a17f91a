/*
 * Declares an IUnknown-based COM interface that pairs one font name with another, passing every
 * string as a BSTR. SetMapping writes a pair in one call. Two read-only properties return the
 * names, and a write-only indexer takes a TrueTypeFont key.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[ComImport, TypeLibType((short) 256), Guid("E4F70D20-046D-490D-A5E3-066E681AB5B1"), InterfaceType((short) 1)]
	public interface IFontMap2
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetMapping([In, MarshalAs(UnmanagedType.BStr)] string TrueTypeFont, [In, MarshalAs(UnmanagedType.BStr)] string MappedFont);

		[DispId(1610678273)]
		string TrueTypeFont { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		[DispId(1610678274)]
		string MappedFont { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		/// <summary>
		/// IndexerName makes this indexer appear as a property called Mapping to other languages.
		/// It has only a setter, so values assigned here cannot be read back through it.
		/// </summary>
		[IndexerName("Mapping"), DispId(1610678275)]
		string this[[In, MarshalAs(UnmanagedType.BStr)] string TrueTypeFont] { [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
	}
}
