/*
 * Enumerates locating result codes: LOCATING_OK as 0, and error codes 1 through 13 for route,
 * measure, location and extent problems.
 */
namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;


	/// <summary>
	/// The available error codes from ILocatingResults.LocatingError property.
	/// </summary>
	[Guid("a9eb56e4-7452-11d4-9fe4-00c04f6bdf06")]
	public enum esriLocatingError
	{
		/// <summary>
		/// Only this member is 0, so a zero code is the sole non-error result.
		/// </summary>
		LOCATING_OK = 000000,
		LOCATING_E_INVALIDRID = 000001,
		LOCATING_E_INVALIDMEASURE = 0x0002,
		LOCATING_E_CANT_FIND_ROUTE = 0x0003,
		LOCATING_E_ROUTE_SHAPE_EMPTY = 0x0004,
		LOCATING_E_CANT_FIND_LOCATION = 0x0005,
		LOCATING_E_CANT_FIND_EXTENT = 0x0006,
		LOCATING_E_FROM_PARTIAL_MATCH = 0x0007,
		LOCATING_E_TO_PARTIAL_MATCH = 0x0008,
		LOCATING_E_ROUTE_MS_NULL = 0x0009,
		LOCATING_E_ROUTE_NOT_MAWARE = 0x000a,
		LOCATING_E_FROM_TO_PARTIAL_MATCH = 0x000b,
		LOCATING_E_MULTIPLE_LOCATION = 0x000c,
		LOCATING_E_NULL_EXTENT = 0x000d,
	}
}
