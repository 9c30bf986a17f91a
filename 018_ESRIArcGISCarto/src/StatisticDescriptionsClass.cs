/*
 * Wraps a creatable COM collection of IStatisticDescription objects that can be counted, read by
 * index and edited by position. The collection can also be saved to XML or a COM stream. Count and
 * Element are public SpecialName methods, and Count is also exposed as an explicit
 * IStatisticDescriptions property. Each member is an extern InternalCall forwarded to the native
 * object, which owns the entries and checks indexes, so a failing HRESULT surfaces as an
 * exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;


namespace ESRI.ArcGIS.Carto
{
	// STATISTICDESCRIPTIONS
	[ComImport]
	[Guid("0AA505E4-076E-43E9-9EC7-7C0F766DECD7")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class StatisticDescriptionsClass : StatisticDescriptions,
		IStatisticDescriptions,
		IXMLSerialize,
		IPersistStream,
		IXMLVersionSupport
	{
		#region IStatisticDescriptions Members

		/// <summary>
		/// This is the method form of Count, and it reads the same native value as the explicit
		/// IStatisticDescriptions.Count property.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		virtual extern public int get_Count();

		/// <summary>
		/// Index is passed through unchanged, and the entry comes back as a COM interface wrapper.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[SpecialName]
		virtual extern public IStatisticDescription get_Element([In] int Index);

		/// <summary>
		/// The native list decides whether Index is in range.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAll();

		/// <summary>
		/// The description is passed as an interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Add([MarshalAs(UnmanagedType.Interface), In] IStatisticDescription pStatisticDescription);

		/// <summary>
		/// This call takes a target position as well as the item; both are forwarded untouched.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Insert([In] int Index, [MarshalAs(UnmanagedType.Interface), In] IStatisticDescription pStatisticDescription);

		#endregion

		#region IXMLSerialize Members

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([MarshalAs(UnmanagedType.Interface), In] IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([MarshalAs(UnmanagedType.Interface), In] IXMLSerializeData data);

		#endregion

		#region IPersistStream Members

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID([Out] out System.Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([MarshalAs(UnmanagedType.Interface), In] IStream pstm);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([MarshalAs(UnmanagedType.Interface), In] IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		#endregion

		#region IXMLVersionSupport Members

		/// <summary>
		/// SpecialName marks this as the MinNamespaceSupported getter of IXMLVersionSupport in
		/// method form.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[SpecialName]
		virtual extern public string get_MinNamespaceSupported();

		#endregion
		

		// IStatisticDescriptions members, as the interface declares them.
		[System.Runtime.InteropServices.DispId(1610678272)]
		extern int IStatisticDescriptions.Count { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
}
