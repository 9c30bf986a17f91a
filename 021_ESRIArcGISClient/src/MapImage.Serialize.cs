using ESRI.ArcGIS.Client.FeatureService;

namespace ESRI.ArcGIS.Client
{
  /// <summary>
  /// Lets serialization wait for data that arrives later instead of blocking on it.
  /// </summary>
  internal interface IJsonSerializableAsync
  {
    /// <summary>
    /// If the text is not available immediately, a null or empty is returned in conjunction with a true dataPending value.
    /// In this case, the asynchronous completion of some value in the object will trigger a call to the jsonReady delegate,
    /// at which point the object can be requeried for its JSON text. 
    /// </summary>
    string ToJson(System.Action jsonReady, out bool dataPending);
  }
}
