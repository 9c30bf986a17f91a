/*
 * Exposes a COM collection of discrete filters to managed code, with each member an extern
 * InternalCall stub forwarded to the COM object for this Guid. Implementing IEnumerable lets
 * callers walk it with foreach.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace ESRI.ArcGIS.Schematic{
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("9b334d2f-d75f-11d4-8262-00500487cc1a")]
	public class NgDiscreteFiltersClass: NgDiscreteFilters, INgDiscreteFilters, ESRI.ArcGIS.esriSystem.ISupportErrorInfo, System.Collections.IEnumerable{
		/// <summary>
		/// DispId -4 marks the enumerator member. The custom marshaler wraps the returned
		/// IEnumVARIANT as a managed IEnumerator, so each item arrives as object and must be cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern System.Collections.IEnumerator GetEnumerator();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
		public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] INgDiscreteFilter Item);
		/// <summary>
		/// Remove takes an int index, while Add takes the INgDiscreteFilter itself.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
		public virtual extern void Remove([In] int index);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
		public virtual extern void Clear();
		/// <summary>
		/// Without PreserveSig, a failing HRESULT from this call surfaces as a .NET exception
		/// rather than a return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
	}
}
