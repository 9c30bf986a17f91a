namespace ESRI.ArcGIS.GeoDatabaseExtensions {
	using System;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// Interface ITemporalQueryFilter2
	/// </summary>
	[ComImport]
	[Guid("6D3465E9-F6F4-43D6-BBA9-87EEE56C146E")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ITemporalQueryFilter2 : ESRI.ArcGIS.GeoDatabaseExtensions.ITemporalQueryFilter {
		
		/// <summary>
		/// Property TemporalOrder
		/// </summary>
		[DispId(1610678272)]
		ESRI.ArcGIS.GeoDatabaseExtensions.enumTemporalOrder TemporalOrder {
			// Inherited members of ITemporalQueryFilter are not redeclared here, so this getter
			// and setter pair occupies the first slots after the base interface's own.
			get;
			// The In attribute marks the value as copied to the native side only, so no change
			// made there flows back into the caller's variable.
			[param: In()]
			set;
		}
		
		/// <summary>
		/// Property TemporalRelationship
		/// </summary>
		[DispId(1610678274)]
		ESRI.ArcGIS.GeoDatabaseExtensions.enumTemporalRelation TemporalRelationship {
			// Each property keeps its getter before its setter, matching the slot order COM
			// expects; swapping them would call the wrong native method.
			get;
			[param: In()]
			set;
		}
		
		/// <summary>
		/// Property StartingDate
		/// </summary>
		[DispId(1610678276)]
		object StartingDate {
			// StartingDate and EndingDate travel as VARIANTs, so a boxed DateTime is passed as a
			// date VARIANT while other boxed types keep their own variant type.
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[param: In()]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}
		
		/// <summary>
		/// Property EndingDate
		/// </summary>
		[DispId(1610678278)]
		object EndingDate {
			// Paired with StartingDate; both are plain objects here, so no rule about their order
			// or about nulls is enforced on the managed side.
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[param: In()]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}
		
		/// <summary>
		/// Property TemporalConversion
		/// </summary>
		[DispId(1610678280)]
		ESRI.ArcGIS.GeoDatabaseExtensions.enumTemporalConversion TemporalConversion {
			// Enum setters pass the raw integer, so a value outside the defined members still
			// reaches the native code unchecked.
			get;
			[param: In()]
			set;
		}
		
		/// <summary>
		/// Property RelativeTimeOperator
		/// </summary>
		[DispId(1610678282)]
		ESRI.ArcGIS.GeoDatabaseExtensions.ITemporalOperator RelativeTimeOperator {
			// Interface marshalling hands back a runtime callable wrapper, which keeps the native
			// object alive until the wrapper is released or collected.
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[param: In()]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		
		/// <summary>
		/// Property TimeReference
		/// </summary>
		[DispId(1610743808)]
		ESRI.ArcGIS.esriSystem.ITimeReference TimeReference {
			// The higher DispId range puts this member in a later interface group than the
			// properties above it, yet its vtable slot still follows their order.
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[param: In()]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
	}
	
	
	/// <summary>
	/// Interface ITemporalObservationsTable2
	/// </summary>
	[ComImport]
	[Guid("AEC7A38A-F684-40FC-B2F2-96000EBF22D8")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ITemporalObservationsTable2 : ESRI.ArcGIS.GeoDatabaseExtensions.ITemporalObservationsTable {
		
		/// <summary>
		/// Method FindField
		/// </summary>
		/// <param name="Name">Name System.String</param>
		/// <returns>System.Int32</returns>
		int FindField([In()] [MarshalAs(UnmanagedType.BStr)] string Name);
		
		/// <summary>
		/// Property Fields
		/// </summary>
		[DispId(1610678273)]
		ESRI.ArcGIS.Geodatabase.IFields Fields {
			// Returned as an interface wrapper; each call may give a new wrapper around the same
			// native object.
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		
		/// <summary>
		/// Method AddField
		/// </summary>
		/// <param name="Field">Field ESRI.ArcGIS.Geodatabase.IField</param>
		void AddField([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IField Field);
		
		/// <summary>
		/// Method DeleteField
		/// </summary>
		/// <param name="Field">Field ESRI.ArcGIS.Geodatabase.IField</param>
		void DeleteField([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IField Field);
		
		/// <summary>
		/// Method CreateRow
		/// </summary>
		/// <returns>ESRI.ArcGIS.Geodatabase.IRow</returns>
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.IRow CreateRow();
		
		/// <summary>
		/// Method GetRow
		/// </summary>
		/// <param name="OID">OID System.Int32</param>
		/// <returns>ESRI.ArcGIS.Geodatabase.IRow</returns>
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.IRow GetRow([In()] int OID);
		
		/// <summary>
		/// Method CreateRowBuffer
		/// </summary>
		/// <returns>ESRI.ArcGIS.Geodatabase.IRowBuffer</returns>
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.IRowBuffer CreateRowBuffer();
		
		/// <summary>
		/// Method RowCount
		/// </summary>
		/// <param name="QueryFilter">QueryFilter ESRI.ArcGIS.Geodatabase.IQueryFilter</param>
		/// <returns>System.Int32</returns>
		int RowCount([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter);
		
		/// <summary>
		/// Method Search
		/// </summary>
		/// <param name="QueryFilter">QueryFilter ESRI.ArcGIS.Geodatabase.IQueryFilter</param>
		/// <param name="Recycling">Recycling System.Boolean</param>
		/// <returns>ESRI.ArcGIS.Geodatabase.ICursor</returns>
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.ICursor Search([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, [In()] bool Recycling);
		
		/// <summary>
		/// Method Update
		/// </summary>
		/// <param name="QueryFilter">QueryFilter ESRI.ArcGIS.Geodatabase.IQueryFilter</param>
		/// <param name="Recycling">Recycling System.Boolean</param>
		/// <returns>ESRI.ArcGIS.Geodatabase.ICursor</returns>
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.ICursor Update([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, [In()] bool Recycling);
		
		/// <summary>
		/// Method Insert
		/// </summary>
		/// <param name="useBuffering">useBuffering System.Boolean</param>
		/// <returns>ESRI.ArcGIS.Geodatabase.ICursor</returns>
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.ICursor Insert([In()] bool useBuffering);
		
		/// <summary>
		/// Method Select
		/// </summary>
		/// <param name="QueryFilter">QueryFilter ESRI.ArcGIS.Geodatabase.IQueryFilter</param>
		/// <param name="selType">selType ESRI.ArcGIS.Geodatabase.esriSelectionType</param>
		/// <param name="selOption">selOption ESRI.ArcGIS.Geodatabase.esriSelectionOption</param>
		/// <param name="selectionContainer">selectionContainer ESRI.ArcGIS.Geodatabase.IWorkspace</param>
		/// <returns>ESRI.ArcGIS.Geodatabase.ISelectionSet</returns>
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.ISelectionSet Select([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, [In()] ESRI.ArcGIS.Geodatabase.esriSelectionType selType, [In()] ESRI.ArcGIS.Geodatabase.esriSelectionOption selOption, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace selectionContainer);
		
		/// <summary>
		/// Property HasGeometry
		/// </summary>
		[DispId(1610678284)]
		bool HasGeometry {
			// Only a getter exists, so whether the table has geometry cannot be set from managed
			// code through this interface.
			get;
		}
		
		/// <summary>
		/// Property GeometryColumnName
		/// </summary>
		[DispId(1610678285)]
		string GeometryColumnName {
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[param: In()]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		
		/// <summary>
		/// Property AutoPurge
		/// </summary>
		[DispId(1610743808)]
		bool AutoPurge {
			get;
			[param: In()]
			set;
		}
		
		/// <summary>
		/// Property Threshold
		/// </summary>
		[DispId(1610743810)]
		object Threshold {
			// Threshold is a VARIANT, so it accepts any boxed type and leaves interpretation to
			// the native side together with PurgeRule.
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[param: In()]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}
		
		/// <summary>
		/// Property PurgePercentage
		/// </summary>
		[DispId(1610743812)]
		double PurgePercentage {
			// A plain double with no range check here; a percentage outside the meaningful range
			// is passed through as given.
			get;
			[param: In()]
			set;
		}
		
		/// <summary>
		/// Property Persistant
		/// </summary>
		[DispId(1610743814)]
		bool Persistant {
			// The member name is kept exactly as declared, because changing it alters the managed
			// name callers compile against.
			get;
			[param: In()]
			set;
		}
		
		/// <summary>
		/// Property TemporalColumnName
		/// </summary>
		[DispId(1610743816)]
		string TemporalColumnName {
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[param: In()]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		
		/// <summary>
		/// Property PurgeRule
		/// </summary>
		[DispId(1610743818)]
		ESRI.ArcGIS.GeoDatabaseExtensions.enumPurgeRule PurgeRule {
			// Works together with AutoPurge, Threshold and PurgePercentage; this interface does
			// not tie them or check one against another.
			get;
			[param: In()]
			set;
		}
		
		/// <summary>
		/// Method PruneTable
		/// </summary>
		void PruneTable();
		
		/// <summary>
		/// Method QueryTemporalExtent
		/// </summary>
		/// <param name="pvarStartTime">pvarStartTime System.Object (%)</param>
		/// <param name="pvarEndTime">pvarEndTime System.Object (%)</param>
		void QueryTemporalExtent([MarshalAs(UnmanagedType.Struct)] out object pvarStartTime, [MarshalAs(UnmanagedType.Struct)] out object pvarEndTime);
		
		/// <summary>
		/// Property Write-only TrackingColumnIndex
		/// </summary>
		[DispId(1610809344)]
		int TrackingColumnIndex {
			// A write-only hidden property: with no getter, the index cannot be read back through
			// this interface and has to be tracked by the caller.
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[param: In()]
			set;
		}
	}
}
