/*
 * Kinds of importer: control 0, cogo 1, topology 2, by declaration order.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System.Runtime.InteropServices;
	using System;
	
	[Guid("3541190B-078D-45B6-854F-2EAD7B2E90A8")]
	public enum esriFabricImporterType
	{
		esriFITControl,
		esriFITCogo,
		esriFITTopology
	}
}
