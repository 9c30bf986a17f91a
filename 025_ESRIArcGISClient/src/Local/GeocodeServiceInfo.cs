namespace ESRI.ArcGIS.Client.Local
{
  /// <summary>Geocode service information: the fields of its requests and answers.</summary>
// Ignore code analysis warnings due to the nature of the data structure.
#pragma warning disable 649, 169
  [System.Runtime.Serialization.DataContractAttribute]
  internal class GeocodeServiceInfo
  {
    /// <summary>Fields of an address, in the order the locator reads them.</summary>
    [System.Runtime.Serialization.DataMemberAttribute]
    public AddressFieldInfo[] addressFields;

    /// <summary>The field of a single line address (null when the locator has none).</summary>
    [System.Runtime.Serialization.DataMemberAttribute]
    public AddressFieldInfo singleLineAddressField;

    /// <summary>Fields of a candidate.</summary>
    [System.Runtime.Serialization.DataMemberAttribute]
    public CandidateFieldInfo[] candidateFields;

    /// <summary>Fields of an intersection candidate.</summary>
    [System.Runtime.Serialization.DataMemberAttribute]
    public CandidateFieldInfo[] intersectionCandidateFields;

    /// <summary>Spatial reference of the candidates.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "spatialReference")]
    public ESRI.ArcGIS.Client.Geometry.SpatialReference SpatialReference { get; set; }

    /// <summary>Locator properties.</summary>
    [System.Runtime.Serialization.DataMemberAttribute]
    public LocatorPropertiesInfo locatorProperties;
  }
#pragma warning restore 649, 169
}
