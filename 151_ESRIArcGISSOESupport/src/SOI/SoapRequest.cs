namespace ESRI.ArcGIS.SOESupport.SOI
{
  using esriSystem;

  /// <summary>
  /// A SOAP request object.
  /// </summary>
  public abstract class SoapRequest { }

  /// <summary>
  /// A <see cref="SoapRequest"/> object representing a string message.
  /// </summary>
  public class SoapStringRequest : SoapRequest
  {
    /// <summary>
    /// Callers tell the two request kinds apart by type, since the base class has no members.
    /// </summary>
    public string Body { get; set; }
  }

  /// <summary>
  /// A <see cref="SoapRequest"/> object representing a byte stream.
  /// </summary>
  public class SoapBinaryRequest : SoapRequest
  {
    public byte[] Body { get; set; }
  }
}
