// Written from its callers; GUID generated here.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	/// <summary>
	/// Dispatch binding for a map layer, called by DispIds 22 to 27. Three searches each return a
	/// Recordset, built from an expression alone, from a shape and a distance, or from a shape and
	/// a search method. Relates to a Table can be added and removed, and an index build reports
	/// success as a bool.
	/// </summary>
	[ComImport]
	[Guid("E3C66068-D44F-47E0-B1C6-C46081F561AB")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface IMoMapLayer
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(22)]
		Recordset SearchExpression([MarshalAs(UnmanagedType.BStr)] string expression);

		/// <summary>
		/// CheckFields is optional, and omitting it sends Type.Missing rather than false.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(23)]
		bool AddRelate([MarshalAs(UnmanagedType.BStr)] string toField, [MarshalAs(UnmanagedType.Interface)] Table Table, [MarshalAs(UnmanagedType.BStr)] string fromField, [Optional] [MarshalAs(UnmanagedType.Struct)] object CheckFields);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(24)]
		void RemoveRelates();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(25)]
		Recordset SearchByDistance([MarshalAs(UnmanagedType.IDispatch)] object shape, double distance, [MarshalAs(UnmanagedType.BStr)] string expression);

		/// <summary>
		/// searchMethod is an enum, so the server receives its underlying integer value.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(26)]
		Recordset SearchShape([MarshalAs(UnmanagedType.IDispatch)] object shape, SearchMethodConstants searchMethod, [MarshalAs(UnmanagedType.BStr)] string expression);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(27)]
		bool BuildIndex(bool force);
	}
}
