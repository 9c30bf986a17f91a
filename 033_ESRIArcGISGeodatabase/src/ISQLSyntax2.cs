/*
 * Extends the SQL-syntax COM interface with date-time literal formatting, operator lookup, a
 * general SQL info query and identifier truncation. Every base member is declared again with new,
 * in the base order, because a COM-imported interface lays out only the members it declares
 * itself. The four added methods follow those members, so their slots come after all of the
 * inherited ones.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;


	/// <summary>
	/// This interface has its own GUID, so casting an object to it makes a separate QueryInterface,
	/// which fails if the native object does not expose this interface.
	/// </summary>
	[ComImport]
	[Guid("27EAC2DF-89C1-496D-88BA-7A82C2DDBA05")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ISQLSyntax2 : ISQLSyntax
	{
		/// <summary>
		/// These redeclarations must match ISQLSyntax slot for slot and signature for signature;
		/// otherwise a call through this type lands on a different native method than the same call
		/// through the base type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		new string QualifyTableName([MarshalAs(UnmanagedType.BStr), In] string dbName, [MarshalAs(UnmanagedType.BStr), In] string OwnerName, [MarshalAs(UnmanagedType.BStr), In] string TableName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		new string QualifyColumnName([MarshalAs(UnmanagedType.BStr), In] string TableName, [MarshalAs(UnmanagedType.BStr), In] string columnName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void ParseTableName([MarshalAs(UnmanagedType.BStr), In] string FullName, [MarshalAs(UnmanagedType.BStr)] out string dbName, [MarshalAs(UnmanagedType.BStr)] out string OwnerName, [MarshalAs(UnmanagedType.BStr)] out string TableName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void ParseColumnName([MarshalAs(UnmanagedType.BStr), In] string FullName, [MarshalAs(UnmanagedType.BStr)] out string dbName, [MarshalAs(UnmanagedType.BStr)] out string OwnerName, [MarshalAs(UnmanagedType.BStr)] out string TableName, [MarshalAs(UnmanagedType.BStr)] out string columnName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		new string GetFunctionName([In] esriSQLFunctionName sqlFunc);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		new string GetSpecialCharacter([In] esriSQLSpecialCharacters sqlSC);

		[MethodImpl(MethodImplOptions.InternalCall)]
		new int GetSupportedPredicates();

		[MethodImpl(MethodImplOptions.InternalCall)]
		new int GetSupportedClauses();

		[MethodImpl(MethodImplOptions.InternalCall)]
		new bool GetIdentifierCase();

		[MethodImpl(MethodImplOptions.InternalCall)]
		new bool GetDelimitedIdentifierCase();

		[MethodImpl(MethodImplOptions.InternalCall)]
		new bool GetStringComparisonCase();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new ESRI.ArcGIS.esriSystem.IEnumBSTR GetKeywords();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		new string GetInvalidCharacters();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		new string GetInvalidStartingCharacters();

		/// <summary>
		/// The value goes in as a VARIANT, so the marshaler accepts any boxed managed value it can
		/// convert; the formatted text comes back as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string FormatDatetime([MarshalAs(UnmanagedType.Struct), In] object datetimeValue, [In] esriSQLDatetimeType datetimeType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetOperator([In] esriSQLOperator sqlOperator);

		/// <summary>
		/// The VARIANT result becomes a managed object of whatever type the native side chose, and
		/// an empty VARIANT becomes null, so callers must check the result's runtime type before
		/// casting.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetSQLInfo([In] esriSQLInfo sqlInfo);

		/// <summary>
		/// Both the identifier and the result cross as BSTRs; the result is a new string, and the
		/// argument the caller passed is left unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string TruncateToLimit([In] esriIdentifierType Type, [In, MarshalAs(UnmanagedType.BStr)] string identifier);
	}
}
