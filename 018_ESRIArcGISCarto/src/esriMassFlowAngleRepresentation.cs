/*
 * Declares a two-member enum without explicit values, so From is 0 and To is 1.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriMassFlowAngleRepresentation enum

	[System.Runtime.InteropServices.Guid("F26F6B44-C914-4CF6-8FDA-92795DB15D13")]
	public enum esriMassFlowAngleRepresentation
	{
		esriMassFlowAngleRepresentationFrom,
		esriMassFlowAngleRepresentationTo
	}

	#endregion
}
