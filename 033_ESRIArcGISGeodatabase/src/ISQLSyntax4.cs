/*
 * Adds FormatVariantAsDatetime to the chain from ISQLSyntax through ISQLSyntax3, declaring all
 * inherited members again in their inherited order first. Code that holds this interface can reach
 * every method of the earlier three through one reference. Code that needs only older members can
 * cast to a lower interface instead, and it still works with objects that do not expose this one.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;


	/// <summary>
	/// This GUID identifies the newest version in the chain; QueryInterface for it fails on objects
	/// that implement only an earlier version.
	/// </summary>
	[ComImport]
	[Guid("018A6A6B-31F4-44CE-8E27-5965598D4C8C")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ISQLSyntax4 : ISQLSyntax3
	{
		/// <summary>
		/// The slot order must repeat ISQLSyntax, then the ISQLSyntax2 additions, then
		/// GetFunctionFormat, exactly as declared in those interfaces.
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
		/// FormatDatetime and FormatVariantAsDatetime have the same parameter list, a VARIANT value
		/// and a date-time kind, so the compiler will not catch a call to the wrong one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		new string FormatDatetime([MarshalAs(UnmanagedType.Struct), In] object datetimeValue, [In] esriSQLDatetimeType datetimeType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		new string GetOperator([In] esriSQLOperator sqlOperator);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		new object GetSQLInfo([In] esriSQLInfo sqlInfo);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		new string TruncateToLimit([In] esriIdentifierType Type, [In, MarshalAs(UnmanagedType.BStr)] string identifier);

		/// <summary>
		/// This member stays directly before the new one, which keeps the ISQLSyntax3 layout intact
		/// and puts the addition in the final slot.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		new string GetFunctionFormat([In] esriSQLFunctionName sqlFunc, [In] esriGeometryStorage GeometryStorage, [In] int eflag);

		/// <summary>
		/// The one new slot, added last; members added after it would leave every earlier slot in
		/// place.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string FormatVariantAsDatetime([MarshalAs(UnmanagedType.Struct), In] object datetimeValue, [In] esriSQLDatetimeType datetimeType);
	}
}
