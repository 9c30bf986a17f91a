namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	/// <summary>
	/// Provides access to members that bind a geometry enumeration to its source and output filter.
	/// </summary>
	[InterfaceType(1)]
	[TypeLibType((short) 256)]
	[Guid("3BB37818-5029-11D3-9F44-00C04F6BDD7F")]
	[ComImport]
	public interface IEnumGeometryBind
	{
		/// <summary>
		/// The source is passed as IUnknown, so any COM object can be supplied here; the filter
		/// restricts which geometries are produced.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void BindGeometrySource([MarshalAs(UnmanagedType.Interface)] IQueryFilter OutputFilter, [In] [MarshalAs(UnmanagedType.IUnknown)] object collectionSource);

		/// <summary>
		/// Passed by ref, so the native side can write the current source back into the caller's
		/// variable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GeometrySource([MarshalAs(UnmanagedType.IUnknown)] ref object GeometrySource);

		/// <summary>
		/// The filter is exchanged through a ref parameter, so the native side can replace the
		/// reference the caller holds.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OutputFilter([MarshalAs(UnmanagedType.Interface)] ref IQueryFilter OutputFilter);
	}
}
