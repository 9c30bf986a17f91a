namespace ESRI.ArcGIS.Client.Local
{
  /// <summary>Locator properties of a geocode service.</summary>
// Ignore code analysis warnings due to the nature of the data structure.
#pragma warning disable 649, 169
  [System.Runtime.Serialization.DataContractAttribute]
  internal class LocatorPropertiesInfo
  {
    /// <summary>The connectors of an intersection address, separated by spaces (e.g. "&amp; @ |").</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "IntersectionConnectors")]
    public string IntersectionConnectors { get; set; }
  }
#pragma warning restore 649, 169
}
