// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.NetworkAnalysis
{
	/// <summary>
	/// COM interface that adds barriers one element at a time, identified by user class ID and user
	/// ID.
	/// </summary>
	[Guid("8ecffd23-8475-4e68-a855-f5df940db071")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISelectionSetBarriers
	{
		void Add([In] int UserClassID, [In] int UserID);

		void Not();
	}
}
