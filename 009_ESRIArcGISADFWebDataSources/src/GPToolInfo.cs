/*
 * Holds the description of one geoprocessing tool as plain settable properties: names and help
 * text, an envelope for its extent, and the array of GPParameterInfo entries that describe its
 * parameters. Nothing is computed or validated, and every field stays null until it is set.
 */
namespace ESRI.ArcGIS.ADF.Web.DataSources
{
  using System;

  /// <summary>
  /// Describes a geoprocessing task a geoprocessing functionality offers.
  /// </summary>
  [Serializable]
  public class GPToolInfo
  {
    private string name;
    private string displayName;
    private string category;
    private string help;
    private ESRI.ArcGIS.ADF.Web.Geometry.Envelope extent;
    /// <summary>
    /// Null until set; the setter keeps the caller's array, so later edits to that array are seen
    /// here.
    /// </summary>
    private GPParameterInfo[] parameterInfo;

    public string Name
    {
      get { return name; }
      set { name = value; }
    }

    public string DisplayName
    {
      get { return displayName; }
      set { displayName = value; }
    }

    public string Category
    {
      get { return category; }
      set { category = value; }
    }

    public string Help
    {
      get { return help; }
      set { help = value; }
    }

    public ESRI.ArcGIS.ADF.Web.Geometry.Envelope Extent
    {
      get { return extent; }
      set { extent = value; }
    }

    public GPParameterInfo[] ParameterInfo
    {
      get { return parameterInfo; }
      set { parameterInfo = value; }
    }
  }
}
