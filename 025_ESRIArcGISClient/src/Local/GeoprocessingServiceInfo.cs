namespace ESRI.ArcGIS.Client.Local
{
  /// <summary>Geoprocessing service information: the names of its tasks.</summary>
// Ignore code analysis warnings due to the nature of the data structure.
#pragma warning disable 649, 169
  [System.Runtime.Serialization.DataContractAttribute]
  internal class GeoprocessingServiceInfo
  {
    /// <summary>Names of the tasks of the service.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "tasks")]
    public string[] Tasks { get; set; }
  }
#pragma warning restore 649, 169
}
