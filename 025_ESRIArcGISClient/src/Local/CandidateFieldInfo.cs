namespace ESRI.ArcGIS.Client.Local
{
  /// <summary>A field of the candidates a geocode service returns.</summary>
// Ignore code analysis warnings due to the nature of the data structure.
#pragma warning disable 649, 169
  [System.Runtime.Serialization.DataContractAttribute]
  internal class CandidateFieldInfo
  {
    /// <summary>Field name.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "name")]
    public string Name { get; set; }

    /// <summary>Field type, e.g. esriFieldTypeDouble.</summary>
    [System.Runtime.Serialization.DataMemberAttribute]
    public string type;

    /// <summary>Field alias.</summary>
    [System.Runtime.Serialization.DataMemberAttribute]
    public string alias;
  }
#pragma warning restore 649, 169
}
