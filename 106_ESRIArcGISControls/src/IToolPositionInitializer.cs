/*
 * Hands a tool the IToolPositionCallback to report to, with an integer cookie of the same type as
 * the lCookie passed back in MouseClicked.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Controls
{
	[Guid("E6AE436E-70BC-4DE8-B4AE-439977204BF9")]
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation)]
	public interface IToolPositionInitializer
	{
		//
		// IToolPositionInitializer Members
		//
		void Initialize([In, MarshalAs(UnmanagedType.Interface)] IToolPositionCallback pCaller, [In] int lCookie);
	}
}
