/*
 * COM binding for a host application that reports its process ID and registers or unregisters a
 * thread manager object by an int.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[ComImport]
	[TypeLibType(256)]
	[InterfaceType(1)]
	[Guid("34709A45-8E39-4397-A0CF-63963E5F52E4")]
	public interface IMultiThreadedApplication
	{
		int GetProcessID();

		int RegisterThreadManager([In] [MarshalAs(UnmanagedType.Interface)] IDllThreadManager pThreadMgr);

		void UnregisterThreadManager([In] int mgrCookie);
	}
}
