/*
 * Declares a COM interface over a native table of rows that managed code can query, count, select
 * from, read by object ID and insert into, and whose fields it can look up, add or remove. It
 * extends ITemporalTable but lists its own members, and their order here fixes its vtable layout.
 * Cursors, rows, buffers and selection sets come back as COM interface pointers, and a failing
 * HRESULT from any call is raised as an exception rather than returned.
 */
namespace ESRI.ArcGIS.TrackingAnalyst
{
	using System.Runtime.InteropServices;

	[Guid("a677ab60-2fb8-11d5-b7e2-00010265adc5")]
	[ComImport]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITemporalObjectTable:ITemporalTable
	{
		/// <summary>
		/// The name is marshalled as a BSTR, and the index is passed back exactly as the native
		/// table returns it, with no check on the managed side.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int FindField([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string Name);
		/// <summary>
		/// AddField and DeleteField change the table's schema; each takes the field as an IField
		/// interface pointer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void AddField([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IField Field);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void DeleteField([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IField Field);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return : System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.IRow CreateRow();
		/// <summary>
		/// The row is looked up by a 32-bit object ID, and the result is typed only as IRow.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return : System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.IRow GetRow([System.Runtime.InteropServices.In] int OID);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return : System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.IRowBuffer CreateRowBuffer();
		/// <summary>
		/// The query filter crosses as an interface pointer and the count returns as a 32-bit int,
		/// so counts above int.MaxValue cannot be represented.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int RowCount([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter);
		/// <summary>
		/// Search and Update both return a generic ICursor; the Recycling flag is passed to the
		/// native side unchanged, and the native side decides how rows are handed out.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return : System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.ICursor Search([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, [System.Runtime.InteropServices.In] bool Recycling);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return : System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.ICursor Update([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, [System.Runtime.InteropServices.In] bool Recycling);
		/// <summary>
		/// useBuffering is passed through as is; the returned ICursor is what callers use to add
		/// rows.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return : System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.ICursor Insert([System.Runtime.InteropServices.In] bool useBuffering);
		/// <summary>
		/// The selection type and option are passed by value as enum values; the workspace argument
		/// crosses as an interface pointer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return : System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.ISelectionSet Select([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, [System.Runtime.InteropServices.In] ESRI.ArcGIS.Geodatabase.esriSelectionType selType, [System.Runtime.InteropServices.In] ESRI.ArcGIS.Geodatabase.esriSelectionOption selOption, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace selectionContainer);
	}
}
