using System.Collections.Generic;

namespace ESRI.ArcGIS.Client.Local.Internal
{
  /// <summary>
  /// Query or form parameters of a request to the local server, keyed by parameter name. A null
  /// value is sent as the bare key (a flag); see Requests.
  /// </summary>
  internal class QueryParameters : Dictionary<string, string>
  {
    /// <summary>Adds (or replaces) every parameter of <paramref name="other"/>.</summary>
    /// <param name="other">Parameters to add; null adds nothing.</param>
    public void Add(QueryParameters other)
    {
      if (other == null)
        return;

      foreach (var kvp in other)
      {
        this[kvp.Key] = kvp.Value;
      }
    }
  }
}
