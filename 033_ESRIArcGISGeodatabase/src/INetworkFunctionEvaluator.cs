/*
 * Has one call that returns an enumeration of operator names as BSTRs for a given return data
 * type.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	[Guid("6699c29b-86cc-4c25-b3dd-98959760477b")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface INetworkFunctionEvaluator
	{
		ESRI.ArcGIS.esriSystem.IEnumBSTR GetOperators([In] esriNetworkAttributeDataType returnDataType);
	}
}
