using System.Collections.Specialized;

namespace ESRI.ArcGIS.SOESupport
{
  /// <summary>
  ///  The check capability handler delegate signature.  
  /// </summary>
  /// <param name="configCapabilities">String containing the configured capabilities.</param>
  /// <param name="requiredCapability">String containing the capability to check for.</param>
  /// <param name="resourceOrOperation">Object containing either a string with the resource name or a string with the operation name.</param>
  /// <param name="boundVariables">Collection of name/value pairs containing the bound variables.</param>
  /// <param name="operInput">The JSON input being passsed to the operation (ignored for resource capability).</param>
  /// <param name="requestProperties">JSON name/value pairs containing the properties for the incoming request.</param>
  /// <returns>A boolean indicating whether the capability is enabled.</returns>
  public delegate bool CheckCapabilityHandler(string configCapabilities, string requiredCapability,
      object resourceOrOperation, NameValueCollection boundVariables, JsonObject operInput, string requestProperties);
}
