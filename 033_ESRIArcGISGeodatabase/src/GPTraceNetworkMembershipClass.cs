/*
 * Wraps a creatable COM class that implements IGPControllerMembership together with
 * IGPTraceNetworkMembership. The second interface has no members, so it serves only as a type
 * test. As with the other ComImport classes, the runtime routes every bodiless extern member to
 * the COM object under the class GUID. Besides cloning, comparing and persisting as XML or to a
 * COM stream, the class answers whether it can be written at a given document version and can
 * convert itself for one.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geodatabase
{
	[ComImport]
	[Guid("3C54852E-AC28-475F-A965-911BD88530D4")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class GPTraceNetworkMembershipClass : GPTraceNetworkMembership, IGPControllerMembership, IGPTraceNetworkMembership, IXMLSerialize, IClone, IPersist, IPersistStream, IDocumentVersionSupportGEN
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		/// <summary>
		/// The clone comes back typed as IClone, so callers must cast it before using it as a
		/// membership.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IClone Clone();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		/// <summary>
		/// This explicit IPersistStream slot sits beside the public GetClassID, so either
		/// persistence interface yields the class ID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);

		/// <summary>
		/// A nonzero fClearDirty, a COM BOOL sent as an int, asks the object to reset its dirty
		/// state after writing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsSupportedAtVersion([In] elteLixVersion docVersion);

		/// <summary>
		/// Takes the same elteLixVersion value as IsSupportedAtVersion. The result is marshalled as
		/// a VARIANT and surfaces as object, so the caller must cast it to the interface it
		/// expects.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ConvertToSupportedObject([In] elteLixVersion docVersion);
	}
}
