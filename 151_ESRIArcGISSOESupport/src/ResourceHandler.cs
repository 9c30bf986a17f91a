using System.Collections.Specialized;

namespace ESRI.ArcGIS.SOESupport
{
  /// <summary>
  /// The input for the handler must be a NameValueCollection of names bound to the REST URI.  Such as, in .../rest/services/MyService/MyMapService/layers/1,
  ///         the URI would equate to {Service}/layers/{layerId}.  The foundation code will expose these as name/value pairs.  In addition to the name/value pairs, 
  ///         the resource handler can expect the outputFormat parameter specifying the outputFormat requested.  The requestProperties parameter is a HTTPHeader reserved 
  ///         properties plus a set of custom headers set up by the requestor.  The requestProperties are set up in the resource handler and returned in the response for purposes of
  ///         mediating the response.
  /// <para>The handler will return a byte array representing the outputFormat requested.</para>
  /// </summary>
  /// <param name="boundVariables">Collection of name/value pairs containing the bound variables specific to resource.</param>
  /// <param name="outputFormat">The output format.</param>
  /// <param name="requestProperties">JSON name/value pairs containing the properties for the incoming request.</param>
  /// <param name="responseProperties">JSON name/value pairs containing the properties for the response.</param>
  /// <returns>Byte array containing the results from the resource.</returns>
  public delegate byte[] ResourceHandler(NameValueCollection boundVariables,
      string outputFormat, string requestProperties, out string responseProperties);
}
