namespace ESRI.ArcGIS.Client.Local
{
  /// <summary>Geoprocessing task information as the service describes it; turned into a public GeoprocessingTaskInfo.</summary>
// Ignore code analysis warnings due to the nature of the data structure.
#pragma warning disable 649, 169
  [System.Runtime.Serialization.DataContractAttribute]
  internal class GeoprocessingTaskInfoInternal
  {
    /// <summary>Task name.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "name")]
    public string Name { get; set; }

    /// <summary>Task display name.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "displayName")]
    public string DisplayName { get; set; }

    /// <summary>Task category.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "category")]
    public string Category { get; set; }

    /// <summary>URL of the task's help.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "helpUrl")]
    public string HelpUrl { get; set; }

    /// <summary>Execution type, e.g. esriExecutionTypeAsynchronous.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "executionType")]
    public string ExecutionType { get; set; }

    /// <summary>Task parameters.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "parameters")]
    public GeoprocessingTaskParametersInfo[] Parameters { get; set; }
  }
#pragma warning restore 649, 169
}
