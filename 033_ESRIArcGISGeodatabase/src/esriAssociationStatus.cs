/*
 * Each non-zero value is its own power of two, so statuses can be OR-ed; Container plus Content
 * gives 5.
 */
namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;

	[Guid("04C47940-CDA0-47D9-84F0-FED85030E090")]
	public enum esriAssociationStatus
	{
		esriASNone = 0,
		esriASContainer = 1,
		esriASStructure = 2,
		esriASContent = 4,
		esriASAttachment = 8,
		esriASVisibleContent = 16,
		esriASConnectivity = 32
	}
}
