/*
 * Wraps a creatable COM track extension whose every method is an extern call forwarded to the
 * native object. Through ITimeLayerTrackExtension it supplies a time window for a track and
 * object, and it can be updated from a track. IClone copies and compares it. IPersistStream saves
 * it to a stream and loads it back.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Animation
{
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("99DF44C5-02D3-4CF2-AD42-59FD26B614FA")]
	[ComImport]
	public class TimeLayerTrackExtensionClass : TimeLayerTrackExtension, ITimeLayerTrackExtension, IClone, IPersistStream
	{
		/// <summary>
		/// pObject is marshalled as a plain IUnknown, so any COM object can be passed. The window
		/// comes back as an ITimeWindow interface pointer.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ESRI.ArcGIS.Animation.ITimeWindow GetTimeWindow([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Animation.IAGAnimationTrack pTrack, [MarshalAs(UnmanagedType.IUnknown), In] object pObject);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UpdateTrackExtension([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Animation.IAGAnimationTrack pTrack);

		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IClone src);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IClone other);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IClone other);

		/// <summary>
		/// Persistence callers record this class ID with the saved data so the object can be
		/// recreated before Load reads the stream.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IStream pstm);

		/// <summary>
		/// fClearDirty is a COM BOOL carried as an int: zero keeps the dirty state and any nonzero
		/// value clears it after saving.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// Reports, through the out parameter, the largest number of bytes Save may write.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
	}
}
