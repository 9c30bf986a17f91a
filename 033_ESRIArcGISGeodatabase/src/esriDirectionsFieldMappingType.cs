namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;


	/// <summary>
	/// Specifies how to interpret the edge digitization direction with respect to the attribute itself.
	/// </summary>
	[Guid("4c52de85-9431-4785-b968-c841584b6218")]
	public enum esriDirectionsFieldMappingType
	{
		/// <summary>
		/// Undirected is 0, so an unset mapping type reads as undirected.
		/// </summary>
		esriDFMTUndirected = 000000,
		esriDFMTAlongAgainst = 0x0001,
	}
}
