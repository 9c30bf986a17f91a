/*
 * Declares an IUnknown-layout COM interface, extending ITemporalTable, for observation tables. It
 * repeats the table operations of ITemporalObjectTable and adds purge settings, a persistence
 * flag, a settable temporal column name, pruning and a temporal extent query. Declaration order
 * fixes the vtable slots, so members must keep their order.
 */
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	/// <summary>
	/// Table of temporal observations.
	/// </summary>
	[ComImport]
	[Guid("A677AB5F-2FB8-11D5-B7E2-00010265ADC5")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ITemporalObservationsTable : ITemporalTable
	{
		#region ITemporalObservationsTable Implementation

		int FindField([In] [MarshalAs(UnmanagedType.BStr)] string Name);

		[DispId(1610678273)]
		IFields Fields
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		void AddField([In] [MarshalAs(UnmanagedType.Interface)] IField Field);

		void DeleteField([In] [MarshalAs(UnmanagedType.Interface)] IField Field);

		[return: MarshalAs(UnmanagedType.Interface)]
		IRow CreateRow();

		/// <summary>
		/// Like ITemporalObjectTable.GetRow, this takes a 32-bit OID, so a 64-bit
		/// ITemporalFeature.OID must be narrowed first.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		IRow GetRow([In] int OID);

		[return: MarshalAs(UnmanagedType.Interface)]
		IRowBuffer CreateRowBuffer();

		int RowCount([In] [MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter);

		[return: MarshalAs(UnmanagedType.Interface)]
		ICursor Search([In] [MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In] bool Recycling);

		[return: MarshalAs(UnmanagedType.Interface)]
		ICursor Update([In] [MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In] bool Recycling);

		[return: MarshalAs(UnmanagedType.Interface)]
		ICursor Insert([In] bool useBuffering);

		[return: MarshalAs(UnmanagedType.Interface)]
		ISelectionSet Select([In] [MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In] esriSelectionType selType, 
			[In] esriSelectionOption selOption, [In] [MarshalAs(UnmanagedType.Interface)] IWorkspace selectionContainer);

		[DispId(1610678284)]
		bool HasGeometry
		{
			get;
		}

		[DispId(1610678285)]
		string GeometryColumnName
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(1610743808)]
		bool AutoPurge
		{
			get;
			[param: In]
			set;
		}

		/// <summary>
		/// The threshold is read and written as a VARIANT, so the caller supplies and receives a
		/// boxed object rather than a typed value.
		/// </summary>
		[DispId(1610743810)]
		object Threshold
		{
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		[DispId(1610743812)]
		double PurgePercentage
		{
			get;
			[param: In]
			set;
		}

		[DispId(1610743814)]
		bool Persistant
		{
			get;
			[param: In]
			set;
		}

		/// <summary>
		/// This column name can be set, unlike TrackingColumnName on ITemporalObjectTable, which
		/// has only a getter.
		/// </summary>
		[DispId(1610743816)]
		string TemporalColumnName
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(1610743818)]
		enumPurgeRule PurgeRule
		{
			get;
			[param: In]
			set;
		}

		/// <summary>
		/// Takes no arguments and returns nothing. Its effect shows only in the table's state, and
		/// a failing HRESULT surfaces through interop as an exception.
		/// </summary>
		void PruneTable();

		/// <summary>
		/// Both ends of the extent come back as VARIANT out parameters. Callers receive two boxed
		/// objects and must convert them to whatever type they need.
		/// </summary>
		void QueryTemporalExtent([MarshalAs(UnmanagedType.Struct)] out object pvarStartTime, [MarshalAs(UnmanagedType.Struct)] out object pvarEndTime);

		#endregion
	}
}
