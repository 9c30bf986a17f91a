/*
 * Wraps a creatable COM collection of IStandaloneTableDescription objects that can be edited by
 * position and saved to XML or a COM stream. Each member is an extern InternalCall forwarded to
 * the native object, which owns the list and any bounds checking, so a failing HRESULT comes back
 * as a managed exception. The persistence members match those of the single-description wrapper,
 * so a whole list can be saved or loaded in one call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;


namespace ESRI.ArcGIS.Carto
{
	// STANDALONETABLEDESCRIPTIONS
	[ComImport]
	[Guid("FE6A5B40-F898-4197-A807-2E554A18E1F7")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class StandaloneTableDescriptionsClass : StandaloneTableDescriptions,
		IStandaloneTableDescriptions,
		IXMLSerialize,
		IXMLVersionSupport,
		IPersistStream,
		IPersist
	{
		#region IStandaloneTableDescriptions Members

		/// <summary>
		/// Index is handed to the native list unchanged; the native side decides whether it is in
		/// range.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAll();

		/// <summary>
		/// The description crosses as an interface pointer, so a description that also wraps a COM
		/// object reaches the native list as that object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Add([MarshalAs(UnmanagedType.Interface), In] IStandaloneTableDescription StandaloneTableDescription);

		/// <summary>
		/// Unlike Add, this call takes a target position, which is passed through untouched.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Insert([In] int Index, [MarshalAs(UnmanagedType.Interface), In] IStandaloneTableDescription StandaloneTableDescription);

		#endregion

		#region IXMLSerialize Members

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([MarshalAs(UnmanagedType.Interface), In] IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([MarshalAs(UnmanagedType.Interface), In] IXMLSerializeData data);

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

		#region IPersistStream Members

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID([Out] out System.Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([MarshalAs(UnmanagedType.Interface), In] IStream pstm);

		/// <summary>
		/// A nonzero fClearDirty asks the object to clear its dirty state after the save, as
		/// IPersistStream specifies.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([MarshalAs(UnmanagedType.Interface), In] IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		#endregion

		#region IPersist Members

		/// <summary>
		/// This explicit IPersist slot is separate from the public IPersistStream GetClassID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersist.GetClassID([Out] out System.Guid pClassID);

		#endregion
	}
}
