/*
 * Declares a COM interface for inspecting errors recorded on an event source. Callers can take all
 * errors as an enumeration, a filtered cursor over error rows, or the locating error for one
 * object found by its OID or by its row.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	[Guid("A9EB56E1-7452-11D4-9FE4-00C04F6BDF06")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IEventSourceErrors
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumEventError GetErrors();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ICursor GetErrorCursor([In][MarshalAs(UnmanagedType.Interface)] IQueryFilter filter);

		[MethodImpl(MethodImplOptions.InternalCall)]
		esriLocatingError GetLocatingErrorOID([In] long OID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		esriLocatingError GetLocatingErrorRow([In][MarshalAs(UnmanagedType.Interface)] IRow Row);
	}
}
