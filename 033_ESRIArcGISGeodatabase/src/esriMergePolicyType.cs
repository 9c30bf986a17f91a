/*
 * Names merge policies numbered from 1, so 0 matches none.
 */
namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;


	[Guid("9246d780-84bc-11d2-ab61-000000000000")]
	public enum esriMergePolicyType
	{
		esriMPTSumValues = 000001,
		esriMPTAreaWeighted = 0x0002,
		esriMPTDefaultValue = 0x0003,
	}
}
