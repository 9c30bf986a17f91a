/*
 * Declares a COM dual collection of names that foreach can walk and that Add, Remove by index and
 * Clear change. It lacks FNonExtensible, so the object's IDispatch may expose members beyond those
 * listed here.
 */
namespace ESRI.ArcGIS.Schematic
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("9B334DAC-D75F-11D4-8262-00500487CC1A")]
	public interface INgNames : System.Collections.IEnumerable
	{
		/// <summary>
		/// The -4 DispId marks the enumerator member, and EnumeratorToEnumVariantMarshaler adapts
		/// the native IEnumVARIANT to IEnumerator.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new System.Collections.IEnumerator GetEnumerator();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		void Add([In] [MarshalAs(UnmanagedType.Interface)] INgName Item);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		void Remove([In] int index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		void Clear();
	}
}
