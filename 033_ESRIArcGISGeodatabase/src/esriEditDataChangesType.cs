/*
 * Selects the scope of edit data changes: the whole edit session (0) or a single operation (1).
 */
namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;


	[Guid("f4c53970-4e19-4a50-bdee-669d4c832681")]
	public enum esriEditDataChangesType
	{
		esriEditDataChangesWithinSession = 000000,
		esriEditDataChangesWithinOperation = 0x0001,
	}
}
