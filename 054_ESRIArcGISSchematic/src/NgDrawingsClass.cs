/*
 * Exposes a COM collection of drawings to managed code, with each member an extern InternalCall
 * stub forwarded to the COM object for this Guid. IEnumerable support lets foreach walk the items.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace ESRI.ArcGIS.Schematic{
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("9b334d4d-d75f-11d4-8262-00500487cc1a")]
	public class NgDrawingsClass: NgDrawings, INgDrawings, ESRI.ArcGIS.esriSystem.ISupportErrorInfo, System.Collections.IEnumerable{
		/// <summary>
		/// DispId -4 marks the enumerator member. The custom marshaler turns the COM IEnumVARIANT
		/// into an IEnumerator, so each item arrives as object and must be cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern System.Collections.IEnumerator GetEnumerator();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
		public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] INgDrawing Item);
		/// <summary>
		/// Remove takes an int index, while Add takes the INgDrawing itself.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
		public virtual extern void Remove([In] int index);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
		public virtual extern void Clear();
		/// <summary>
		/// Without PreserveSig, a failing HRESULT from this call is raised as a .NET exception
		/// instead of being returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
	}
}
