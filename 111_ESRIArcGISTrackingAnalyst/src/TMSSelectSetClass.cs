using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
	/// <summary>
	/// This wrapper has no managed body. Every member is an extern InternalCall, so the runtime
	/// forwards each call through COM to the native coclass named by the Guid.
	/// ClassInterfaceType.None means no class interface is generated, so callers reach the object
	/// only through the listed interfaces. Changing the Guid or the signatures breaks binding to
	/// the native object.
	/// </summary>
	[ComImport]
	[Guid("660BFE90-C256-11D5-B803-00010265ADC5")]
	[ClassInterface(ClassInterfaceType.None)]
	public class TMSSelectSetClass : ESRI.ArcGIS.TrackingAnalyst.TMSSelectSet, ESRI.ArcGIS.Geodatabase.ISelectionSet, ESRI.ArcGIS.Geodatabase.ISelectionSet2
	{
		/// <summary>
		/// Gets the esri name object for the selection set (implementation of ISelectionSet2.FullName).
		/// </summary>
		/// <value>A reference to an esri name object.</value>

		public virtual extern ESRI.ArcGIS.esriSystem.IName FullName
		{
			// MarshalAs Interface hands back a COM interface pointer as a runtime callable
			// wrapper. The caller owns that reference, and it stays alive until the wrapper is
			// released.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Gets the target table for selections (implementation of ISelectionSet2.Target).
		/// </summary>
		/// <value>A reference to an ITable interface.</value>

		public virtual extern ESRI.ArcGIS.Geodatabase.ITable Target
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Converts a temporary selection set into a permanent one (implementation of ISelectionSet2.MakePermanent).
		/// </summary>

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MakePermanent();

		/// <summary>
		/// Gets the number of features contained in the selection set (implementation of ISelectionSet2.Count).
		/// </summary>
		/// <value>The number of features in the selection set.</value>

		public virtual extern int Count
		{
			// The getter returns an int and uses default marshaling, so it needs no MarshalAs
			// attribute.
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Adds an object identifier to a selection set (implementation of ISelectionSet2.Add).
		/// </summary>
		/// <param name="OID">An object identifier for a feature you want to select.</param>

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Add([In] long OID);

		/// <summary>
		/// Adds a list of object identifiers to a selection set (implementation of ISelectionSet2.AddList).
		/// </summary>
		/// <param name="Count">The number of feature with object identifiers to be selected.</param>
		/// <remarks>Use when selecting multiple features at the same time because this is more efficient than calling Add multiple times.</remarks>
		/// <param name="OIDList">A list of object identifiers for the features to be selected.</param>

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddList([In] long Count, [In] ref long OIDList);

		/// <summary>
		/// Combines two selection sets (implementation of ISelectionSet2.Combine).
		/// </summary>
		/// <param name="otherSet">One selection set.</param>
		/// <param name="setOp">The set operation (Intersect, Difference, or Union) that defines how the two sets will be combined.</param>
		/// <param name="resultSet">The selection set containing the results of the combine operation.</param>

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Combine([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geodatabase.ISelectionSet otherSet, [In] ESRI.ArcGIS.Geodatabase.esriSetOperation setOp, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.ISelectionSet resultSet);
		/// <summary>
		/// Searches the target table for all features that meet the criteria or in the query filter
		/// (implementation of ISelectionSet2.Search).
		/// </summary>
		/// <param name="QueryFilter">A query filter that defines rows that meet selection criteria.</param>
		/// <param name="Recycling">Indicates recycling.</param>
		/// <param name="Cursor">A reference to a cursor that points to the query results.</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Search([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, [In] bool Recycling, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.ICursor Cursor);

		/// <summary>
		/// Populates the selection set based on specified criteria (implementation of ISelectionSet2.Select).
		/// </summary>
		/// <param name="QueryFilter">A query filter that defines rows that meet selection criteria.</param>
		/// <param name="selType">A selection enumeration (e.g., esriSelectionTypeIDSet, esriSelectionTypeHybrid).</param>
		/// <param name="selOption">A connection enumeration (e.g., esriSelectionOptionNormal)</param>
		/// <param name="selectionContainer">The namespace for relationship class and relationship query table names.</param>
		/// <returns>A reference to a selection set.</returns>

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.ISelectionSet Select([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, [In] ESRI.ArcGIS.Geodatabase.esriSelectionType selType, [In] ESRI.ArcGIS.Geodatabase.esriSelectionOption selOption, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geodatabase.IWorkspace selectionContainer);
		/// <summary>
		/// Refreshes the selection set (implementation of ISelectionSet2.Refresh).
		/// </summary>

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh();

		/// <summary>
		/// Gets the enumeration of object identifiers (OIDs) in the selection set (implementation of ISelectionSet2.IDs).
		/// </summary>

		public virtual extern ESRI.ArcGIS.Geodatabase.IEnumIDs IDs
		{
			// Each read of IDs yields an enumerator from the native side. That enumerator is
			// separate from later Add or RemoveList calls.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// Removes a list of object identifiers from a selection set (implementation of ISelectionSet2.RemoveList).
		/// </summary>
		/// <remarks>Use when removing multiple features at the same time because this is more efficient than calling Remmove multiple times.</remarks>
		/// <param name="Count">The number of features to be removed.</param>
		/// <param name="OIDList">A list of object identifiers of the fatures to be unselected.</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveList([In] long Count, [In] ref long OIDList);


		/// <summary>
		/// These explicit ISelectionSet2 members repeat the public ones so that calls made through
		/// the interface also reach the native implementation. Each signature and its marshaling
		/// attributes must match the public counterpart exactly, or the COM vtable dispatch goes
		/// wrong.
		/// </summary>
		extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Geodatabase.ISelectionSet2.FullName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}


		extern ESRI.ArcGIS.Geodatabase.ITable ESRI.ArcGIS.Geodatabase.ISelectionSet2.Target
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}


		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Geodatabase.ISelectionSet2.MakePermanent();


		extern long ESRI.ArcGIS.Geodatabase.ISelectionSet2.Count
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

 
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Geodatabase.ISelectionSet2.Add([In] long OID);


		/// <summary>
		/// OIDList is passed by ref to a single int, which marshals as a pointer to the first
		/// element. Callers must pin an int array and pass its first element, and the array must
		/// hold at least Count entries, because the native side reads Count values from that
		/// address.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Geodatabase.ISelectionSet2.AddList([In] long Count, [In] ref long OIDList);


		/// <summary>
		/// resultSet is an out interface, so any value the caller held in that variable is replaced
		/// by the native result.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Geodatabase.ISelectionSet2.Combine([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geodatabase.ISelectionSet otherSet, [In] ESRI.ArcGIS.Geodatabase.esriSetOperation setOp, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.ISelectionSet resultSet);


		/// <summary>
		/// Recycling is a plain bool, so by default it marshals as a 4-byte Win32 BOOL rather than
		/// as a COM VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Geodatabase.ISelectionSet2.Search([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, [In] bool Recycling, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.ICursor Cursor);


		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.Geodatabase.ISelectionSet ESRI.ArcGIS.Geodatabase.ISelectionSet2.Select([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, [In] ESRI.ArcGIS.Geodatabase.esriSelectionType selType, [In] ESRI.ArcGIS.Geodatabase.esriSelectionOption selOption, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geodatabase.IWorkspace selectionContainer);


		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Geodatabase.ISelectionSet2.Refresh();


		extern ESRI.ArcGIS.Geodatabase.IEnumIDs ESRI.ArcGIS.Geodatabase.ISelectionSet2.IDs
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// The same pointer rule applies here. Count must not exceed the number of ints reachable
		/// from OIDList.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Geodatabase.ISelectionSet2.RemoveList([In] long Count, [In] ref long OIDList);
		/// <summary>
		/// Updates the selection set based on specified criteria (implementation of ISelectionSet2.Update).
		/// </summary>
		/// <param name="QueryFilter">A query filter that defines rows that meet selection criteria.</param>
		/// <param name="Recycling">Indicates recycling.</param>
		/// <param name="Cursor">A reference to a cursor that points to the query results.</param>

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Update([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, [In] bool Recycling, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.ICursor Cursor);
        extern ESRI.ArcGIS.Geodatabase.ITable ESRI.ArcGIS.Geodatabase.ISelectionSet.Target { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
}
