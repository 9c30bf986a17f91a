/*
 * Declares a two-member enum, 0 and 1, whose Guid attribute identifies it to COM.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriLabelEnvLabelStyleMethod enum

	[System.Runtime.InteropServices.Guid("76765B95-CE78-11D2-9F36-00C04F6BC6A5")]
	public enum esriLabelEnvLabelStyleMethod
	{
		esriUseFeatureLayerLabelStyle = 0,
		esriChooseLabelStyle = 1
	}

	#endregion
}
