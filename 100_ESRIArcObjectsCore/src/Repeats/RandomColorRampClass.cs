/*
 * Binds a creatable COM color ramp object, and every member is an extern forwarded to that object.
 * CreateRamp reports its outcome through an out bool rather than a return value. The object can be
 * copied through IClone and saved or loaded through IPersistStream.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcObjects;
using ESRI.ArcObjects.Core;
using stdole;
namespace ESRI.ArcObjects.Core {
	[TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport, Guid("BEB87094-C0B4-11D0-8379-080009B996CC"), ClassInterface(ClassInterfaceType.None)]
	public class RandomColorRampClass : RandomColorRamp, IRandomColorRamp, IClone, IPersist, IPersistStream {
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CreateRamp(out bool ok);
		[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IClone Clone();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([MarshalAs(UnmanagedType.Interface)][In]IClone src);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In][MarshalAs(UnmanagedType.Interface)]IClone other);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In][MarshalAs(UnmanagedType.Interface)]IClone other);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		/// <summary>
		/// IPersist and IPersistStream both declare GetClassID. The public one above serves
		/// IPersist and this explicit one serves IPersistStream, so each interface keeps its own
		/// binding.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([MarshalAs(UnmanagedType.Interface)][In]IStream pstm);
		/// <summary>
		/// fClearDirty is an int used as a COM BOOL, and a nonzero value clears the dirty state
		/// after writing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)]IStream pstm, [In]int fClearDirty);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
	}
}
