/*
 * Declares a non-extensible dual COM collection of algorithms. .NET code can enumerate it with
 * foreach, add items by interface pointer, remove items by integer index and clear it.
 */
#pragma warning disable 1591

namespace ESRI.ArcGIS.Schematic
{
	using System.Collections;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	using ESRI.ArcGIS.esriSystem;


	[Guid("9B334DDA-D75F-11D4-8262-00500487CC1A")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface ISchematicAlgorithms : IEnumerable
	{
		/// <summary>
		/// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler wraps the COM
		/// IEnumVARIANT as a .NET IEnumerator, and new hides the inherited IEnumerable method.
		/// </summary>
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new IEnumerator GetEnumerator();

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Add([In, MarshalAs(UnmanagedType.Interface)] ISchematicAlgorithm Item);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Remove([In] int index);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Clear();
	}
}
