/*
 * COM interface for a collection of elements, each stored with an integer linked feature ID and
 * read back by index through QueryItem.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

	[ComImport, InterfaceType((short)1), Guid("CE8F3971-E9BE-11D1-A232-080009B6F22B"), TypeLibType((short)0x100)]
	public interface IElementCollection
	{
		/// <summary>
		/// LinkedFeatureID is optional; a C# caller that omits it passes 0, the default for int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Add([In, MarshalAs(UnmanagedType.Interface)] IElement Element, [In, Optional] int LinkedFeatureID);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void QueryItem([In] int Index, [MarshalAs(UnmanagedType.Interface)] out IElement Element, [Optional] out int LinkedFeatureID);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Clear();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Remove([In, MarshalAs(UnmanagedType.Interface)] IElement Element);
	}
}
