/*
 * Declares a COM dual collection of nodes that foreach can walk and that Add, Remove by index and
 * Clear change.
 */
namespace ESRI.ArcGIS.Schematic
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("9B334D48-D75F-11D4-8262-00500487CC1A")]
	public interface INgNodes : System.Collections.IEnumerable
	{
		/// <summary>
		/// DispId -4 is the standard NewEnum member. The custom marshaler presents the native
		/// IEnumVARIANT as an IEnumerator, and new hides the inherited GetEnumerator so foreach
		/// uses this one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new System.Collections.IEnumerator GetEnumerator();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		void Add([In] [MarshalAs(UnmanagedType.Interface)] INgNode Item);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		void Remove([In] int index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		void Clear();
	}
}
