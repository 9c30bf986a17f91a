namespace ESRI.ArcGIS.Client.Local
{
  /// <summary>Feature service information: the layers and tables the service serves.</summary>
// Ignore code analysis warnings due to the nature of the data structure.
#pragma warning disable 649, 169
  [System.Runtime.Serialization.DataContractAttribute]
  internal class FeatureServiceInfo
  {
    /// <summary>Layers of the feature service (ID and name).</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "layers")]
    public MapServiceLayerInfo[] Layers { get; set; }

    /// <summary>Standalone tables of the feature service (ID and name).</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "tables")]
    public Table[] Tables { get; set; }
  }
#pragma warning restore 649, 169
}
