/*
 * Declares a COM cursor that can be driven either as a row cursor or as a feature cursor, with the
 * interop runtime forwarding every member to the COM object. Row members and feature members sit
 * side by side on one object. Where a name exists both publicly and as an explicit IFeatureCursor
 * member, the reference type used at the call site decides which binding runs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Geodatabase
{
	[Guid("365F6149-1D24-11D3-9F5C-00C04F6BC886")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class RelQueryCursorClass : RelQueryCursor, ICursor, IFeatureCursor
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int FindField([In][MarshalAs(UnmanagedType.BStr)] string Name);
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IRow NextRow();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UpdateRow([In][MarshalAs(UnmanagedType.Interface)] IRow Row);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteRow();
		/// <summary>
		/// The InsertRow result is marshaled as a VARIANT, so it arrives as a boxed object that
		/// callers must cast.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object InsertRow([In][MarshalAs(UnmanagedType.Interface)] IRowBuffer buffer);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Flush();
		/// <summary>
		/// Through an IFeatureCursor reference, FindField and Flush bind to these explicit
		/// versions. On the class itself, the public FindField and Flush run instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int IFeatureCursor.FindField([In][MarshalAs(UnmanagedType.BStr)] string Name);
		extern IFields ICursor.Fields { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		extern IFields IFeatureCursor.Fields
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IFeature NextFeature();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UpdateFeature([In][MarshalAs(UnmanagedType.Interface)] IFeature Object);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteFeature();
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object InsertFeature([In][MarshalAs(UnmanagedType.Interface)] IFeatureBuffer buffer);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IFeatureCursor.Flush();
	}
}
