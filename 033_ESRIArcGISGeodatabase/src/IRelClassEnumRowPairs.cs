/*
 * Exposes an existing COM interface, bound by its Guid, that hands out rows as source and target
 * pairs and can be restarted.
 */
namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;

	[Guid("A53A808E-13C4-11D3-A0DE-0000F8775BF9")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IRelClassEnumRowPairs
	{
		/// <summary>
		/// Each call fills both out rows together.
		/// </summary>
		void Next([MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IRow SourceRow, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IRow targetRow);
		void Reset();
	}

}
