/*
 * Declares a four-member enum, 0 to 3, with esriLabelExpressionSimple as 0, the zero-initialized
 * default.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriLabelExpressionType enum

	[System.Runtime.InteropServices.Guid("9811BDF2-2D2A-421C-8685-27EE2DDA4EE3")]
	public enum esriLabelExpressionType
	{
		esriLabelExpressionSimple = 0,
		esriLabelExpressionPython = 1,
		esriLabelExpressionVBScript = 2,
		esriLabelExpressionJScript = 3
	}

	#endregion
}
