/*
 * Wraps a COM class, created from its GUID, for XY event properties that can be cloned, compared,
 * saved to a stream and asked about error-info support. Every extern call forwards to the native
 * object, which holds all state, and failing HRESULTs raise exceptions.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport()]
	[TypeLibType(2)]
	[Guid("71045CA2-7902-11D4-9FE5-00C04F6BDF06")]
	[ClassInterface(ClassInterfaceType.None)]
	public class XYEvent2FieldsPropertiesClass : XYEvent2FieldsProperties, IXYEventProperties, IXYEvent2FieldsProperties, IClone, IPersistStream, ISupportErrorInfo
	{
		/// <summary>
		/// The result is typed as IClone; reaching any other listed interface on it needs a cast,
		/// which queries the native object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IClone Clone();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In][MarshalAs(UnmanagedType.Interface)] IClone src);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In][MarshalAs(UnmanagedType.Interface)] IClone other);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In][MarshalAs(UnmanagedType.Interface)] IClone other);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);

		/// <summary>
		/// fClearDirty is a COM BOOL sent as an int: nonzero asks the object to clear its dirty
		/// flag after saving.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In()]int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In()]ref Guid riid);
	}
}
