using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Server;

namespace ESRI.ArcGIS.SOESupport.SOI
{
  #region Handlers
  /// <summary>
  /// The REST filter pre handler to calculate what input to pass to the handler.
  /// </summary>
  /// <param name="inputParams">The vanilla inputParams</param>
  /// <returns>the generated input params</returns>
  public delegate RestRequestParameters RESTPreFilterHandler(RestRequestParameters inputParams);

  /// <summary>
  /// The REST filter post handler to calculate what output bytes and format to 
  /// return the JSON response.
  /// </summary>
  /// <param name="inputParams">An object which contains properties of the REST request inputs such as the query parameters, or the form post parameters</param>
  /// <param name="responseBytes">The raw bytes response</param>
  /// <param name="responseProperties">The JSON string that represents the response properties to guide the response creation</param>
  /// <param name="newResponseProperties">The generated response properties</param>
  /// <returns>The formatted bits for the response</returns>
  public delegate byte[] RESTPostFilterHandler(
    RestRequestParameters inputParams,
    byte[] responseBytes,
    string responseProperties,
    out string newResponseProperties);
  #endregion
}
