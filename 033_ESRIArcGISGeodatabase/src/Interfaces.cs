/*
 * Declares COM interop interfaces so managed code can call geodatabase objects implemented in
 * native COM servers through vtable calls. Each interface is imported by its Guid, so a cast on a
 * runtime callable wrapper succeeds only when the native object answers QueryInterface for that
 * identifier. Derived interfaces repeat every inherited member with new, in the same order, before
 * adding their own members, because an IUnknown-based imported interface lays out its vtable only
 * from what it declares itself. Strings cross as BSTR, object values as VARIANT, and interface
 * pointers as COM interfaces.
 */
namespace ESRI.ArcGIS.Geodatabase
{
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.esriSystem;


/// <summary>
/// Members have no managed body; InternalCall together with ComImport routes each call to the
/// vtable slot given by its position, so reordering these two methods would invoke the wrong native
/// function.
/// </summary>
[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("27E4225D-1AFD-11D4-812E-00C04F686238")]
public interface IDataConvertProcess
{
	/// <summary>
	/// Receives the target table as a COM interface pointer; the [In] direction means nothing is
	/// marshalled back to the caller.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	void Init([In][MarshalAs(UnmanagedType.Interface)]ITable outputTable);
	/// <summary>
	/// Takes one row buffer per call, passed in only, as an interface pointer rather than a copy of
	/// row data.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	void ProcessRowbuffer([In][MarshalAs(UnmanagedType.Interface)]IRowBuffer RowBuffer);
}

/// <summary>
/// Exposes a path and its pieces as four separate BSTR-returning methods, plus a read-write
/// CatalogPath property whose getter and setter each occupy their own vtable slot.
/// </summary>
[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("E2C87DF0-33D9-4A47-9B67-FA54B2FD7966")]
public interface IDataElement
{
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string GetPath();
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string GetFile();
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string GetBaseName();
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string GetExtension();
	/// <summary>
	/// The getter and setter are separate slots in declaration order; the setter marshals the
	/// managed string in as a BSTR.
	/// </summary>
	string CatalogPath { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
}

/// <summary>
/// Holds a single method, so its layout is one slot after the IUnknown methods.
/// </summary>
[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("D9ED1335-8E1D-40CA-9EE2-E54772EE500D")]
public interface IDataElementInfo
{
	/// <summary>
	/// The browse options argument is passed as an interface pointer and the result comes back as
	/// an IDataElement reference wrapped by the runtime.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	IDataElement GetDataElement([In][MarshalAs(UnmanagedType.Interface)]IDEBrowseOptions browseOptions);
}

/// <summary>
/// Offers only mutation operations on a collection of IDataElement references; no count or getter
/// is declared here.
/// </summary>
[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("98252E86-5228-4BCE-8034-E07E0B2EBA94")]
public interface IDataElements
{
	[MethodImpl(MethodImplOptions.InternalCall)]
	void Remove([In]int Index);
	[MethodImpl(MethodImplOptions.InternalCall)]
	void RemoveAll();
	[MethodImpl(MethodImplOptions.InternalCall)]
	void Add([In][MarshalAs(UnmanagedType.Interface)]IDataElement DataElement);
	/// <summary>
	/// Index is a 32-bit integer passed by value, next to the element as an interface pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	void Insert([In]int Index, [In][MarshalAs(UnmanagedType.Interface)]IDataElement DataElement);
}

/// <summary>
/// Pairs a check with an action; the bool result of CanCompact marshals by default as a four-byte
/// Win32 BOOL.
/// </summary>
[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("660214D1-7C1B-11D3-80EA-00C04F686238")]
public interface IDatabaseCompact
{
	[MethodImpl(MethodImplOptions.InternalCall)]
	void Compact();
	[MethodImpl(MethodImplOptions.InternalCall)]
	bool CanCompact();
}

/// <summary>
/// Redeclares Compact and CanCompact first so their slots match the base layout; CompactEx then
/// takes the next slot.
/// </summary>
[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("390BF093-A6A6-4684-9836-568EF622E119")]
public interface IDatabaseCompact2 : IDatabaseCompact
{
	[MethodImpl(MethodImplOptions.InternalCall)]
	new void Compact();
	[MethodImpl(MethodImplOptions.InternalCall)]
	new bool CanCompact();
	/// <summary>
	/// Passes an ITrackCancel interface pointer; unlike the other parameters in this file it
	/// carries no [In] attribute, so the default marshalling direction for an interface parameter
	/// applies.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	void CompactEx([MarshalAs(UnmanagedType.Interface)] ITrackCancel Messages);
}

/// <summary>
/// Repeats six inherited read-only properties with new, keeping the DispId values unchanged and in
/// the same order.
/// </summary>
[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("6557F590-8A8E-4F2C-A910-4EAC2785F986")]
public interface IDatabaseConnectionInfo2 : IDatabaseConnectionInfo
{
	[DispId(1610678272)]
	new string ConnectedDatabase { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	[DispId(1610678273)]
	new string ConnectedUser { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	[DispId(1610743808)]
	new esriConnectionDBMS ConnectionDBMS { [MethodImpl(MethodImplOptions.InternalCall)] get; }
	/// <summary>
	/// The object is marshalled as a VARIANT, so the caller receives whatever managed type the
	/// runtime maps the native variant to.
	/// </summary>
	[DispId(1610743809)]
	new object ConnectionCurrentDateTime { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }
	[DispId(1610743810)]
	new esriGeodatabaseServerClassType GeodatabaseServerClass { [MethodImpl(MethodImplOptions.InternalCall)] get; }
	[DispId(1610743811)]
	new string ConnectionServer { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
}

/// <summary>
/// After the six repeated properties, it adds a user enumerator, a disconnect operation keyed by
/// session, a writable accepting-connections flag and an extended database name, in that slot
/// order.
/// </summary>
[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("BB7BD22E-A5CB-44D8-9130-7C729D6E6FD1")]
public interface IDatabaseConnectionInfo3 : IDatabaseConnectionInfo2
{
	[DispId(1610678272)]
	new string ConnectedDatabase { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	[DispId(1610678273)]
	new string ConnectedUser { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	[DispId(1610743808)]
	new esriConnectionDBMS ConnectionDBMS { [MethodImpl(MethodImplOptions.InternalCall)] get; }
	[DispId(1610743809)]
	new object ConnectionCurrentDateTime { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }
	[DispId(1610743810)]
	new esriGeodatabaseServerClassType GeodatabaseServerClass { [MethodImpl(MethodImplOptions.InternalCall)] get; }
	[DispId(1610743811)]
	new string ConnectionServer { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	/// <summary>
	/// Returns an enumerator interface rather than a managed collection; callers walk it through
	/// IEnumUserInfo.
	/// </summary>
	[DispId(1610809344)]
	IEnumUserInfo ConnectedUsers { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
	/// <summary>
	/// SessionID is passed by value as a 32-bit integer.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	void DisconnectUser([In]int SessionID);
	[DispId(1610809346)]
	bool IsAcceptingConnections { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
	[DispId(1610809348)]
	string ConnectedDatabaseEx { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
}

/// <summary>
/// Repeats the full inherited member list before adding a writable Realm, a method that returns a
/// realm string, and a UTC variant of the current date-time.
/// </summary>
[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("7461E679-FD70-4655-B5F5-BCF5FF97064A")]
public interface IDatabaseConnectionInfo4 : IDatabaseConnectionInfo3
{
	[DispId(1610678272)]
	new string ConnectedDatabase { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	[DispId(1610678273)]
	new string ConnectedUser { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	[DispId(1610743808)]
	new esriConnectionDBMS ConnectionDBMS { [MethodImpl(MethodImplOptions.InternalCall)] get; }
	[DispId(1610743809)]
	new object ConnectionCurrentDateTime { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }
	[DispId(1610743810)]
	new esriGeodatabaseServerClassType GeodatabaseServerClass { [MethodImpl(MethodImplOptions.InternalCall)] get; }
	[DispId(1610743811)]
	new string ConnectionServer { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	[DispId(1610809344)]
	new IEnumUserInfo ConnectedUsers { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
	[MethodImpl(MethodImplOptions.InternalCall)]
	new void DisconnectUser([In]int SessionID);
	[DispId(1610809346)]
	new bool IsAcceptingConnections { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
	[DispId(1610809348)]
	new string ConnectedDatabaseEx { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	/// <summary>
	/// Read-write BSTR property; the setter takes the value in only.
	/// </summary>
	[DispId(1610874880)]
	string Realm { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.BStr)] set; }
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string GenerateDefaultRealm();
	/// <summary>
	/// Like ConnectionCurrentDateTime, this comes back as a VARIANT-marshalled object.
	/// </summary>
	[DispId(1610874883)]
	object ConnectionCurrentDateTimeInUTC { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }
}

/// <summary>
/// Redeclares every inherited member from the earlier connection-info levels, then appends one
/// read-write flag as its only new slot.
/// </summary>
[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("C70FC5BD-4985-454B-BE1F-8408819F3900")]
public interface IDatabaseConnectionInfo5 : IDatabaseConnectionInfo4
{
	[DispId(1610678272)]
	new string ConnectedDatabase { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	[DispId(1610678273)]
	new string ConnectedUser { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	[DispId(1610743808)]
	new esriConnectionDBMS ConnectionDBMS { [MethodImpl(MethodImplOptions.InternalCall)] get; }
	[DispId(1610743809)]
	new object ConnectionCurrentDateTime { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }
	[DispId(1610743810)]
	new esriGeodatabaseServerClassType GeodatabaseServerClass { [MethodImpl(MethodImplOptions.InternalCall)] get; }
	[DispId(1610743811)]
	new string ConnectionServer { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	[DispId(1610809344)]
	new IEnumUserInfo ConnectedUsers { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
	[MethodImpl(MethodImplOptions.InternalCall)]
	new void DisconnectUser([In]int SessionID);
	[DispId(1610809346)]
	new bool IsAcceptingConnections { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
	[DispId(1610809348)]
	new string ConnectedDatabaseEx { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	[DispId(1610874880)]
	new string Realm { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.BStr)] set; }
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.BStr)]
	new string GenerateDefaultRealm();
	[DispId(1610874883)]
	new object ConnectionCurrentDateTimeInUTC { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }
	/// <summary>
	/// Getter and setter occupy the two final slots, and the bool marshals as a four-byte BOOL in
	/// both directions.
	/// </summary>
	[DispId(1610940416)]
	bool ReadOnlyConnection { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
}


}
