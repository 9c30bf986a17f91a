/*
 * Declares an imported COM interface returning two IFIDSet sets of object IDs: contained features
 * and features with invalid geometry.
 */
using ESRI.ArcGIS.Geodatabase;
using System;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{

	[Guid("F75539E9-B107-4366-A2F0-A0F8AEE422FD"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation), ComImport]
	public interface IRevFCWithTopoResource
	{
		[return: MarshalAs(UnmanagedType.Interface)]
		IFIDSet GetContainedFeatureOIDs();
		[return: MarshalAs(UnmanagedType.Interface)]
		IFIDSet GetInvalidGeometryFeatureOIDs();
	}
}
