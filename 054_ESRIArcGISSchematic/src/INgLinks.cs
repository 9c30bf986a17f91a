/*
 * Declares a COM dual collection of links that foreach can walk and that Add, Remove by index and
 * Clear change.
 */
namespace ESRI.ArcGIS.Schematic
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	
	[ComImport]
	[Guid("9B334D44-D75F-11D4-8262-00500487CC1A")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface INgLinks : System.Collections.IEnumerable
	{
		/// <summary>
		/// DispId -4 is the standard NewEnum member. The custom marshaler wraps the native
		/// IEnumVARIANT as an IEnumerator, and new hides IEnumerable.GetEnumerator so foreach binds
		/// to this member.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new System.Collections.IEnumerator GetEnumerator();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		void Add([In] [MarshalAs(UnmanagedType.Interface)] INgLink Item);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		void Remove([In] int index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		void Clear();
	}
}
