namespace ESRI.ArcGIS.SOESupport.SOI
{  
  /// <summary>
  /// A parameter of a SOAP proxy method, given by name and type name.
  /// </summary>
  public class SoapProxyMethodParameter
  {
    /// <summary>
    /// Both values are plain strings; nothing here checks them.
    /// </summary>
    public string Name { get; set; }

    public string TypeName { get; set; }
  }
}
