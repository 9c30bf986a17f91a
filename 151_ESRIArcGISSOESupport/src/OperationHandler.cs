using System.Collections.Specialized;

namespace ESRI.ArcGIS.SOESupport
{
  /// <summary>
  /// The operation handler delegate signature.  
  /// <para>the response properties passed in and out can contain properties which can guide the formatting at the higher layers.</para>
  /// </summary>
  /// <param name="boundVariables">Collection of name/value pairs containing the bound variables specific to operation.</param>
  /// <param name="operationInput">The input to the operation handler.</param>
  /// <param name="outputFormat">The output format.</param>
  /// <param name="requestProperties">JSON name/value pairs containing the properties for the incoming request.</param>
  /// <param name="responseProperties">JSON name/value pairs containing the properties for the response.</param>
  /// <returns>Byte array containing the results from the operation.</returns>
  public delegate byte[] OperationHandler(NameValueCollection boundVariables, JsonObject operationInput, string outputFormat,
      string requestProperties, out string responseProperties);
}
