// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Reviewer.Engine
{
	/// <summary>
	/// IUnknown-based COM interface with a single method returning an ITable interface pointer;
	/// FOleAutomation restricts it to automation types and FNonExtensible forbids run-time
	/// additions.
	/// </summary>
	[ComImport]
	[Guid("B4884CA6-302E-48FF-95D2-2DD82D6BFD71")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	public interface _IRevTableAccessTable
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.ITable getITable();
	}
}
