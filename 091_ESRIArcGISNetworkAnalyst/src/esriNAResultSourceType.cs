/*
 * Declares a two-valued enumeration whose members map to the integers 0 and 1.
 */
namespace ESRI.ArcGIS.NetworkAnalyst
{
	using ESRI.ArcGIS;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// The fixed Guid identifies this enum when it is exposed through COM interop.
	/// </summary>
	[Guid("647d16e7-a563-44bd-a534-0f7427e126c8")]
	public enum esriNAResultSourceType
	{
		esriNATraversalResultSourceAnalysisClass = 0,
		esriNATraversalResultSourceNetworkSource = 1
	}
}
