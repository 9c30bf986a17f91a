/*
 * Declares a COM interface over a native table of observations that offers the same query, count,
 * select, row and field operations as the object table. It adds PruneTable and a call that reports
 * a start and end time as VARIANTs. The member order fixes the vtable layout, so PruneTable and
 * QueryTemporalExtent must stay after Select. Every call binds by slot position, and a failing
 * HRESULT turns into a managed exception.
 */
namespace ESRI.ArcGIS.TrackingAnalyst
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// Casting a native object to this type sends a QueryInterface for this GUID; objects that do
	/// not answer it make the cast fail.
	/// </summary>
	[Guid("a677ab5f-2fb8-11d5-b7e2-00010265adc5")]
	[ComImport]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITemporalObservationsTable:ITemporalTable
	{
		/// <summary>
		/// These members are listed again in slot order because only the members written on this
		/// interface make up its vtable.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int FindField([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string Name);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void AddField([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IField Field);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void DeleteField([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IField Field);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return : System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.IRow CreateRow();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return : System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.IRow GetRow([System.Runtime.InteropServices.In] int OID);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return : System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.IRowBuffer CreateRowBuffer();
		/// <summary>
		/// The filter crosses as an interface pointer, and the count comes back as a 32-bit int.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int RowCount([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter);
		/// <summary>
		/// Both cursor-returning calls give back the generic ICursor, and their Recycling flag is
		/// forwarded unchanged.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return : System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.ICursor Search([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, [System.Runtime.InteropServices.In] bool Recycling);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return : System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.ICursor Update([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, [System.Runtime.InteropServices.In] bool Recycling);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return : System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.ICursor Insert([System.Runtime.InteropServices.In] bool useBuffering);
		/// <summary>
		/// The enum arguments pass by value and the workspace passes as an interface pointer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return : System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.ISelectionSet Select([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, [System.Runtime.InteropServices.In] ESRI.ArcGIS.Geodatabase.esriSelectionType selType, [System.Runtime.InteropServices.In] ESRI.ArcGIS.Geodatabase.esriSelectionOption selOption, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace selectionContainer);
		/// <summary>
		/// Takes no arguments and returns nothing, so whatever it changes can be seen only through
		/// later queries.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void PruneTable();
		/// <summary>
		/// Both values are out parameters, so the caller does not initialise them; each arrives as
		/// a boxed object of whatever type the native VARIANT holds, so check the runtime type
		/// before casting.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void QueryTemporalExtent([System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] out object pvarStartTime, [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] out object pvarEndTime);
	}
}
