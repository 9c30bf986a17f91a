using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.MapObjects2.Core
{

	///<summary>A collection of attribute data that will be applied to the features drawn on a Map.</summary>
	[ComImport]
	[GuidAttribute("9BD6A659-CE75-11D1-AF04-204C4F4F5020")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
	public interface IMoRecordset
	{
		/// <summary>
		/// Loads the first entry of the Recordset.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(9)]
		void MoveFirst();
		
		/// <summary>
		/// Loads the next entry in the Recordset.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(10)]
		void MoveNext();

		/// <summary>
		/// Loads the previous entry in the Recordset.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(11)]
		void MovePrevious();

		/// <summary>
		/// Returns general statistics information for the specified attribute of a Recordset.
		/// </summary>
		/// <param name="FieldName">the attribute name to return information about.</param>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(12)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Statistics CalculateStatistics([MarshalAs(UnmanagedType.BStr)] string FieldName);

		/// <summary>
		/// Deletes the current record from the table on disk.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(13)]
		void Delete();

		/// <summary>
		/// Prepares to edit the current record.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(14)]
		void Edit();
		/// <summary>
		/// Adds a new record to the Recordset.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(15)]
		void AddNew();
		/// <summary>
		/// Saves the edits made to the Recordset.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(16)]
		void Update();

		/// <summary>
		/// Cancels any edits made on the current record
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(17)]
		void CancelUpdate();

		/// <summary>
		/// Ends editing of the Recordset.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(18)]
		void StopEditing();

		/// <summary>
		/// Exports a Recordset to a Table file.
		/// </summary>
		/// <param name="OutName">the output table name.</param>
		/// <param name="OutCoordSys">the output coordinate system.</param>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(19)]
		[return: MarshalAs(UnmanagedType.Interface)]
		GeoDataset Export([MarshalAs(UnmanagedType.BStr)] string OutName,[Optional][MarshalAs(UnmanagedType.Struct)] object OutCoordSys);

		/// <summary>
		/// Starts a transaction for multiple edits in a Recordset.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(20)]
		void StartTransaction();

		/// <summary>
		/// Rolls back, or restores the database to the first edit of a multi-edit transition.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(21)]
		void RollbackTransaction();

		/// <summary>
		/// Commits changes, and restarts a transaction to allow further changes to be made.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(22)]
		void CommitTransaction();
	}
}
