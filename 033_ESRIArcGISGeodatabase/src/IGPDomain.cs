/*
 * Declares a COM interface through which a domain checks a GP value and returns the resulting
 * IGPMessage.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	[Guid("0948F56F-9A99-4672-959E-3519F5676ADD")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGPDomain
	{
		/// <summary>
		/// The argument and the result both cross as COM interface pointers.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		IGPMessage MemberOf([In][MarshalAs(UnmanagedType.Interface)] IGPValue Value);
	}
}
