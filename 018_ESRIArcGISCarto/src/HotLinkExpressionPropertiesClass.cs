/*
 * Wraps a native COM hot link expression properties object that can be written to and read from an
 * IStream and copied through IClone. Every call is forwarded to the native object, and failing
 * HRESULTs surface as exceptions.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
namespace ESRI.ArcGIS.Carto
{
	[ComImport, Guid("1B848B0F-5E87-4948-841A-86201FACD925"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class HotLinkExpressionPropertiesClass : HotLinkExpressionProperties, IHotLinkExpressionProperties, IPersist, IPersistStream, IClone
	{
		/// <summary>
		/// This is the reverse of the legend item class: here IPersistStream.GetClassID is the
		/// explicit one, so this public method serves IPersist.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		/// <summary>
		/// Reads from the stream's current position, so the stream must be positioned where the
		/// matching Save began writing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);

		/// <summary>
		/// fClearDirty is a COM BOOL carried as an int: nonzero clears the dirty flag once the
		/// write succeeds.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// pcbSize receives an upper bound, in bytes, on what Save would write.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		/// <summary>
		/// The copy comes back typed as IClone and must be cast to IHotLinkExpressionProperties
		/// before its properties can be used.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IClone Clone();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] IClone src);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] IClone other);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] IClone other);
	}
}
