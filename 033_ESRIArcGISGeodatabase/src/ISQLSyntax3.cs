/*
 * Adds GetFunctionFormat to the second SQL-syntax interface. As in the earlier versions, every
 * inherited member, including the four that ISQLSyntax2 added, is declared again with new ahead of
 * the new method. This keeps the managed slot order the same as the native vtable, with the single
 * added member in the last slot.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;


	/// <summary>
	/// A distinct GUID, so a cast to this type succeeds only on objects that expose this interface.
	/// </summary>
	[ComImport]
	[Guid("A88CF38A-1576-4253-9873-9DC0A2196C25")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ISQLSyntax3 : ISQLSyntax2
	{
		/// <summary>
		/// The slot order here must repeat the ISQLSyntax members first and then the four
		/// ISQLSyntax2 members; inserting anything above GetFunctionFormat would move it onto a
		/// different native method.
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
		/// From here through TruncateToLimit the members repeat the four ISQLSyntax2 additions, in
		/// the same order and with the same marshaling.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		new string FormatDatetime([MarshalAs(UnmanagedType.Struct), In] object datetimeValue, [In] esriSQLDatetimeType datetimeType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		new string GetOperator([In] esriSQLOperator sqlOperator);

		/// <summary>
		/// An empty VARIANT result comes back as null, and any other result comes back as an object
		/// of whatever type the native side put in it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		new object GetSQLInfo([In] esriSQLInfo sqlInfo);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		new string TruncateToLimit([In] esriIdentifierType Type, [In, MarshalAs(UnmanagedType.BStr)] string identifier);

		/// <summary>
		/// The only member this interface adds; all three arguments are passed by value, and the
		/// last is a plain 32-bit integer with no enum type attached.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetFunctionFormat([In] esriSQLFunctionName sqlFunc, [In] esriGeometryStorage GeometryStorage, [In] int eflag);
	}
}
