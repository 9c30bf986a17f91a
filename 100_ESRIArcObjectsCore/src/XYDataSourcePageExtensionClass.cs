/*
 * Wraps a COM class, created from its GUID, that shows a dialog for a feature layer, takes a
 * name-change notification and saves itself to a stream. Every call forwards to the native object,
 * and failing HRESULTs raise exceptions.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport()]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(2)]
	[Guid("A3A2E3A5-1D3D-4CAF-867D-F965513F28EC")]
	public class XYDataSourcePageExtensionClass : XYDataSourcePageExtension, IFeatureLayerSourcePageExtension, IDataConnectionCallback, IPersistStream
	{
		/// <summary>
		/// parentHWnd is a plain 32-bit int carrying the OLE_HANDLE alias, and pLayer crosses as an
		/// interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ShowDialog([In][MarshalAs(UnmanagedType.Interface)] IFeatureLayer pLayer, [In][ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int parentHWnd);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void NameChanged();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In()]int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
	}
}
