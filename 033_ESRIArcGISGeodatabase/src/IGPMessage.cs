/*
 * Declares a COM interface for a message that reports its severity and carries editable
 * description text.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	[Guid("93D8ACCB-3A6E-4FA2-B283-197EE5D0E334")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGPMessage
	{
		bool IsInformational();

		bool IsWarning();

		bool IsError();

		bool IsAbort();
	    /// <summary>
	    /// The property's get and set accessors take vtable slots after IsAbort, in declaration
	    /// order.
	    /// </summary>
	    string Description { get; set; }
	}
}
