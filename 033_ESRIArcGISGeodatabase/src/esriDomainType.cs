/*
 * Lists the kinds of domain, numbered from 1, so 0 names no kind.
 */
namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;


	/// <summary>
	/// Types of domains.
	/// </summary>
	[Guid("4c3be126-84bd-11d2-ab61-000000000000")]
	public enum esriDomainType
	{
		esriDTRange = 000001,
		esriDTCodedValue = 0x0002,
		esriDTString = 0x0003,
	}
}
