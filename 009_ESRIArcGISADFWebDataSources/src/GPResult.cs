namespace ESRI.ArcGIS.ADF.Web.DataSources
{
  using System;

  /// <summary>
  /// The output values and messages of a geoprocessing task run.
  /// </summary>
  [Serializable]
  public class GPResult
  {
    private GPValue[] values;
    private JobMessage[] messages;

    public GPValue[] Values
    {
      get { return values; }
      set { values = value; }
    }

    public JobMessage[] Messages
    {
      get { return messages; }
      set { messages = value; }
    }
  }
}
