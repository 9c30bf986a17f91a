/*
 * Declares an IUnknown-layout COM interface, extending ITemporalTable, with table operations for
 * tracked objects. These cover field lookup and editing, row creation and retrieval, counting,
 * cursors and selections, and the geometry and tracking column names. Declaration order fixes the
 * vtable slots, so members must keep their order.
 */
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	/// <summary>
	/// Table of tracked temporal objects.
	/// </summary>
	[ComImport]
	[Guid("A677AB60-2FB8-11D5-B7E2-00010265ADC5")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ITemporalObjectTable : ITemporalTable
	{
		#region ITemporalObjectTable Implementation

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
		/// This takes a 32-bit OID, while ITemporalFeature.OID is a 64-bit long, so such a value
		/// must be narrowed before it is passed here.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		IRow GetRow([In] int OID);

		[return: MarshalAs(UnmanagedType.Interface)]
		IRowBuffer CreateRowBuffer();

		int RowCount([In] [MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter);

		/// <summary>
		/// The QueryFilter and the Recycling flag go straight to the COM object, which returns the
		/// cursor as an interface pointer.
		/// </summary>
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

		/// <summary>
		/// This property is read-only, unlike the settable GeometryColumnName above.
		/// </summary>
		[DispId(1610743808)]
		string TrackingColumnName
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		#endregion
	}
}
