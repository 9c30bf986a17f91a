using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// Results Insert Location Enum
	/// </summary>
  public enum ResultsInsertLocation
  {
    /// <summary>
    /// Insert Results at Top
    /// </summary>
    Top,
    /// <summary>
    /// Insert Results at Bottom
    /// </summary>
    Bottom
  }

}
