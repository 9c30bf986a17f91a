/*
 * Declares a second COM interface over a native observations table. Its own vtable repeats the
 * field, row, cursor and selection calls. It then adds properties for a geometry column, a
 * temporal column, a purge rule, a purge percentage, a threshold, automatic purging and
 * persistence, plus a write-only tracking column index. Each property accessor takes its own slot
 * in the order written, getter before setter. The layout therefore depends on the order of the
 * accessors as well as the order of the members. Managed callers reach every member by slot
 * position; the DispId attributes matter only to callers that bind by dispatch ID.
 */
namespace ESRI.ArcGIS.TrackingAnalyst
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// The runtime uses this GUID as the interface ID for QueryInterface when a native object is
	/// cast to this type.
	/// </summary>
	[Guid("aec7a38a-f684-40fc-b2f2-96000ebf22d8")]
	[ComImport]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITemporalObservationsTable2:ITemporalObservationsTable
	{
		/// <summary>
		/// Even though ITemporalObservationsTable is the base, these members are listed again here,
		/// because a ComImport interface's vtable is built only from its own declarations, in
		/// order.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int FindField([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string Name);
		/// <summary>
		/// A read-only property, so only a getter slot is reserved here; the fields return as an
		/// IFields interface pointer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678273)]
		ESRI.ArcGIS.Geodatabase.IFields Fields
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return : System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
			get;
		}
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
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int RowCount([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return : System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.ICursor Search([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, [System.Runtime.InteropServices.In] bool Recycling);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return : System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.ICursor Update([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, [System.Runtime.InteropServices.In] bool Recycling);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return : System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.ICursor Insert([System.Runtime.InteropServices.In] bool useBuffering);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return : System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.ISelectionSet Select([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, [System.Runtime.InteropServices.In] ESRI.ArcGIS.Geodatabase.esriSelectionType selType, [System.Runtime.InteropServices.In] ESRI.ArcGIS.Geodatabase.esriSelectionOption selOption, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace selectionContainer);
		/// <summary>
		/// Get-only, so setting it from managed code does not compile; its value comes from the
		/// native object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678284)]
		bool HasGeometry
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Both accessors marshal the name as a BSTR, and the getter's slot comes before the
		/// setter's.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678285)]
		string GeometryColumnName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return : System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In]
			[param:System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)]
			set;
		}
		/// <summary>
		/// A read-write bool with separate getter and setter slots; the native side decides how it
		/// uses the value.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743808)]
		bool AutoPurge
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In]
			set;
		}
		/// <summary>
		/// Typed as object because it crosses as a VARIANT, so the getter may return a boxed value
		/// of any type the native side stores. Check the type before casting, and pass a value
		/// whose type the native side accepts.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743810)]
		object Threshold
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return : System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In]
			[param:System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)]
			set;
		}
		/// <summary>
		/// A double with no range check on the managed side; any value, including negatives or NaN,
		/// is passed through for the native side to accept or reject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743812)]
		double PurgePercentage
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In]
			set;
		}
		/// <summary>
		/// A read-write bool; the member keeps this spelling, and calls bind to it by slot, not by
		/// name.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743814)]
		bool Persistant
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In]
			set;
		}
		/// <summary>
		/// The column name crosses as a BSTR in both directions, with the getter slot first.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743816)]
		string TemporalColumnName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return : System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In]
			[param:System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)]
			set;
		}
		/// <summary>
		/// The rule is passed as the enumPurgeRule value and crosses by value.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743818)]
		ESRI.ArcGIS.TrackingAnalyst.enumPurgeRule PurgeRule
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In]
			set;
		}
		/// <summary>
		/// PruneTable and QueryTemporalExtent come after the properties, so their slot positions
		/// depend on every accessor declared above.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void PruneTable();
		/// <summary>
		/// Both results are out VARIANTs, returned as boxed objects whose runtime types depend on
		/// what the native side stores.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void QueryTemporalExtent([System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] out object pvarStartTime, [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] out object pvarEndTime);
		/// <summary>
		/// Set-only and marked hidden, so type-library browsers do not list it and managed code can
		/// write the index but cannot read it back through this interface.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610809344)]
		int TrackingColumnIndex
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
			[param: System.Runtime.InteropServices.In]
			set;
		}
	}
}
