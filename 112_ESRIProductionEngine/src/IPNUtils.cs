/*
 * Exposes native helpers that build SQL statements from catalog class versions, relationships and
 * entries, synchronize where clauses, report service errors and write data to a file path. Members
 * are bound by vtable slot, so reordering or inserting declarations would make calls reach the
 * wrong native method.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
namespace ESRI.Production.Engine
{
	
	
	// Defines utility methods.
	[ComImport]
	[Guid("06468BF1-1E38-4BC2-B3FC-46A05148FFEE")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	public interface IPNUtils
	{
		/// <summary>
		/// Returns a whole collection of statements for a class version and entry, while
		/// GetSQLStatement below returns one statement for a single class-version-dataset
		/// relationship.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPNSQLStatementCollection GetSQLStatements([In] [MarshalAs(UnmanagedType.Interface)] IPCatClassVersion ipClassVersion, [In] [MarshalAs(UnmanagedType.Interface)] IPCatEntry ipEntry);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPNSQLStatement GetSQLStatement([In] [MarshalAs(UnmanagedType.Interface)] IPCatClassVersionDatasetRelationship ipCVDR, [In] [MarshalAs(UnmanagedType.Interface)] IPCatEntry ipEntry);
		
		// Gets the SQL statement for a model version, class version, dataset, and entry.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPLTSSQLStatement GetSQLStatementEx([In] [MarshalAs(UnmanagedType.Interface)] ICKBModelVersion pCKBModelVersion, [In] [MarshalAs(UnmanagedType.Interface)] IPCatClassVersion pPCatClassVersion, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDataset pDataset, [In] [MarshalAs(UnmanagedType.Interface)] IPCatEntry pEntry);
		
		// Synchronizes the relationship where clauses.
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SynchronizeWhereClauses([In] [MarshalAs(UnmanagedType.Interface)] IPCatClassVersion ipClassVersion);
		
		// Determines if the service returned an error message.
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool CheckForPNServiceErrors([Out] [MarshalAs(UnmanagedType.BStr)] out string sErrorMessage);
		
		/// <summary>
		/// Sends three strings, a path, a stream and data, to native code as BSTRs and returns
		/// nothing, so a failing HRESULT reaches managed callers only as a thrown COM exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void WriteStream([In] [MarshalAs(UnmanagedType.BStr)] string sFilePath, [In] [MarshalAs(UnmanagedType.BStr)] string sStream, [In] [MarshalAs(UnmanagedType.BStr)] string sData);
	}
}
