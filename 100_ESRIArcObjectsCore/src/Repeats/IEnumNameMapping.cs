/*
 * Imports a COM enumerator of INameMapping objects that can be stepped through with Next or
 * searched directly by name.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	/// <summary>
	/// Provides methods to access a name mapping.
	/// </summary>
	[Guid("36A4D970-F5D5-11D3-8120-00C04F686238")]
	[InterfaceType(1)]
	[TypeLibType((short) 256)]
	[ComImport]
	public interface IEnumNameMapping
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		INameMapping Next();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();

		/// <summary>
		/// The name crosses as a BSTR and the dataset type as an esriDatasetType value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		INameMapping FindDatasetName([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] esriDatasetType Type);

		/// <summary>
		/// Domains are looked up by name alone, with no type argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		INameMapping FindDomain([In] [MarshalAs(UnmanagedType.BStr)] string Name);
	}
}
