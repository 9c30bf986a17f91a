namespace ESRI.ArcGIS.Client.Local
{
  /// <summary>A parameter of a geoprocessing task as the service describes it.</summary>
// Ignore code analysis warnings due to the nature of the data structure.
#pragma warning disable 649, 169
  [System.Runtime.Serialization.DataContractAttribute]
  internal class GeoprocessingTaskParametersInfo
  {
    /// <summary>Parameter name.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "name")]
    public string Name { get; set; }

    /// <summary>Parameter display name.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "displayName")]
    public string DisplayName { get; set; }

    /// <summary>Parameter category.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "category")]
    public string Category { get; set; }

    /// <summary>Data type, e.g. GPString or GPMultiValue:GPString.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "dataType")]
    public string DataType { get; set; }

    /// <summary>Direction, e.g. esriGPParameterDirectionInput.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "direction")]
    public string Direction { get; set; }

    /// <summary>Parameter type, e.g. esriGPParameterTypeRequired.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "parameterType")]
    public string ParameterType { get; set; }

    /// <summary>The values the parameter may take (null when it is free).</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "choiceList")]
    public string[] ChoiceList { get; set; }
  }
#pragma warning restore 649, 169
}
