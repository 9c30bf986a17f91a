// Written from its callers.
namespace ESRI.ArcGIS.ADF.Web.DataSources
{
  using System;

  /// <summary>
  /// Describes one parameter of a geoprocessing task: its name, data type, direction and default value.
  /// </summary>
  [Serializable]
  public class GPParameterInfo
  {
    /// <summary>
    /// No field is validated or given a default beyond the language's: the strings and the array
    /// start null, and the two enums start at their zero value.
    /// </summary>
    private string name;
    private string displayName;
    private string dataType;
    private string category;
    private string[] choiceList;
    private GPParameterDirection direction;
    private GPParameterType paramType;
    /// <summary>
    /// Typed as the abstract GPValue, so it holds any concrete subclass such as GPString, GPLong or
    /// GPMultiValue; the DataType string is separate, and nothing ties the two together.
    /// </summary>
    private GPValue value;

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

    public string DataType
    {
      get { return dataType; }
      set { dataType = value; }
    }

    public string Category
    {
      get { return category; }
      set { category = value; }
    }

    public string[] ChoiceList
    {
      get { return choiceList; }
      set { choiceList = value; }
    }

    public GPParameterDirection Direction
    {
      get { return direction; }
      set { direction = value; }
    }

    public GPParameterType ParamType
    {
      get { return paramType; }
      set { paramType = value; }
    }

    /// <summary>
    /// The backing field has the same name as the setter's implicit parameter, so this.value is
    /// needed on both sides; without it, the setter would assign the parameter to itself.
    /// </summary>
    public GPValue Value
    {
      get { return this.value; }
      set { this.value = value; }
    }
  }
}
