namespace ESRI.ArcGIS.Client.Local
{
  /// <summary>An address field of a geocode service.</summary>
// Ignore code analysis warnings due to the nature of the data structure.
#pragma warning disable 649, 169
  [System.Runtime.Serialization.DataContractAttribute]
  internal class AddressFieldInfo
  {
    /// <summary>Field name.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "name")]
    public string Name { get; set; }

    /// <summary>Field type, e.g. esriFieldTypeString.</summary>
    [System.Runtime.Serialization.DataMemberAttribute]
    public string type;

    /// <summary>Field alias.</summary>
    [System.Runtime.Serialization.DataMemberAttribute]
    public string alias;

    /// <summary>True when a geocode request must give this field.</summary>
    [System.Runtime.Serialization.DataMemberAttribute]
    public bool required;
  }
#pragma warning restore 649, 169
}
