namespace ESRI.ArcGIS.ADF.Web.DataSources
{
  using System;

  /// <summary>
  /// Base of the descriptions of the layers a resource holds (single layers and group layers).
  /// </summary>
  [Serializable]
  public abstract class LayerInfoBase
  {
    private string id;
    private string name;

    public string ID
    {
      get { return id; }
      set { id = value; }
    }

    public string Name
    {
      get { return name; }
      set { name = value; }
    }
  }
}
