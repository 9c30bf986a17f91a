/*
 * Declares the managed view of a COM interface that reports how a data source writes SQL: building
 * and splitting qualified table and column names, function names, special characters, supported
 * predicates and clauses, case rules, keywords and invalid identifier characters. Every call goes
 * into the native object through its vtable, so the runtime binds by the GUID and by member order,
 * not by member names.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;


	/// <summary>
	/// The GUID is the interface ID sent to QueryInterface when a COM object is cast to this type;
	/// being IUnknown-based, it is called only through the vtable, never by late-bound dispatch.
	/// </summary>
	[ComImport]
	[Guid("18E2854E-EDC8-11D2-AAEF-00C04FA37849")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ISQLSyntax
	{
		/// <summary>
		/// Members fill vtable slots in declaration order, so moving, adding or removing one shifts
		/// every later slot and calls the wrong native method. Without PreserveSig, a failing
		/// HRESULT is thrown as an exception and the declared return value is the native retval.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string QualifyTableName([MarshalAs(UnmanagedType.BStr), In] string dbName, [MarshalAs(UnmanagedType.BStr), In] string OwnerName, [MarshalAs(UnmanagedType.BStr), In] string TableName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string QualifyColumnName([MarshalAs(UnmanagedType.BStr), In] string TableName, [MarshalAs(UnmanagedType.BStr), In] string columnName);

		/// <summary>
		/// Each out string arrives as a BSTR that the marshaler copies into a managed string and
		/// then frees; a null BSTR arrives as null.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ParseTableName([MarshalAs(UnmanagedType.BStr), In] string FullName, [MarshalAs(UnmanagedType.BStr)] out string dbName, [MarshalAs(UnmanagedType.BStr)] out string OwnerName, [MarshalAs(UnmanagedType.BStr)] out string TableName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ParseColumnName([MarshalAs(UnmanagedType.BStr), In] string FullName, [MarshalAs(UnmanagedType.BStr)] out string dbName, [MarshalAs(UnmanagedType.BStr)] out string OwnerName, [MarshalAs(UnmanagedType.BStr)] out string TableName, [MarshalAs(UnmanagedType.BStr)] out string columnName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetFunctionName([In] esriSQLFunctionName sqlFunc);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetSpecialCharacter([In] esriSQLSpecialCharacters sqlSC);

		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetSupportedPredicates();

		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetSupportedClauses();

		/// <summary>
		/// With no MarshalAs, a bool in a COM interface method is marshaled as VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool GetIdentifierCase();

		[MethodImpl(MethodImplOptions.InternalCall)]
		bool GetDelimitedIdentifierCase();

		[MethodImpl(MethodImplOptions.InternalCall)]
		bool GetStringComparisonCase();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.esriSystem.IEnumBSTR GetKeywords();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetInvalidCharacters();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetInvalidStartingCharacters();
	}
}
