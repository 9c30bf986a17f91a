namespace ESRI.ArcGIS.Schematic
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;


	/// <summary>
	/// Managed wrapper for a creatable COM collection of INgElementType items that offers Add,
	/// Remove by int position, Clear and foreach enumeration. The class holds no managed state: the
	/// runtime forwards each extern call to the COM object identified by the Guid.
	/// </summary>
	[
		ComImport,
		Guid("9B334D67-D75F-11D4-8262-00500487CC1A"), 
		ClassInterface(ClassInterfaceType.None), 
		TypeLibType(TypeLibTypeFlags.FCanCreate)
	]
	public class NgElementTypesClass : NgElementTypes, INgElementTypes, ESRI.ArcGIS.esriSystem.ISupportErrorInfo, System.Collections.IEnumerable
	{
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern System.Collections.IEnumerator GetEnumerator ();
		
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] INgElementType Item);


		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Remove([In] int index);


		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Clear();

		
		/// <summary>
		/// Standard ISupportErrorInfo query for whether the interface named by riid reports errors
		/// through IErrorInfo. riid is passed by reference to match the COM pointer parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref System.Guid riid);
	}
}
