/*
 * Describes one legend class with a read-only label and description. It also returns a symbol
 * patch image looked up by a file-type string.
 */
namespace ESRI.ArcGIS.Carto
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS;

	[ComImport]
	[Guid("60717BE3-7FCF-43A1-A1D8-1B645571EACB")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ITOCClass
	{
		[DispId(1610678272)]
		string Label
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		[DispId(1610678273)]
		string Description
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// IndexerName makes the indexer appear in metadata as a property named SymbolPatchImage.
		/// Both the key and the result cross as BSTR strings.
		/// </summary>
		[DispId(1610678274)]
		[IndexerName("SymbolPatchImage")]
		string this[[In, MarshalAs(UnmanagedType.BStr)] string fileType]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	}
}
