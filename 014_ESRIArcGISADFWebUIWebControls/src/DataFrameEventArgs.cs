/*
 * Carries the old and new data frame names in public fields; the sender parameter is not stored.
 */
using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
  /// <summary>
  /// return oldDataFrameName and newDataFrameName
  /// </summary>
  public class DataFrameEventArgs : EventArgs
  {
    public string OldDataFrameName = "";
    public string NewDataFrameName = "";

    public DataFrameEventArgs(CartoDisplay sender, string oldDataFrameName, string newDataFrameName)
    {
      OldDataFrameName = oldDataFrameName;
      NewDataFrameName = newDataFrameName;
    }
  }
}
