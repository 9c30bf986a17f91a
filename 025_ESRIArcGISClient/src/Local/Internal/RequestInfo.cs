using System;

namespace ESRI.ArcGIS.Client.Local.Internal
{
  /// <summary>
  /// What a request to the local server sent and got back; handed to the callback of
  /// Requests.Start together with the parsed response.
  /// </summary>
  internal class RequestInfo
  {
    /// <summary>The error of the request, or null when the response was parsed.</summary>
    public Exception Error { get; set; }

    /// <summary>The raw response text (null when the transport failed).</summary>
    public string ResponseBody { get; set; }

    /// <summary>The encoded query or form parameters that were sent.</summary>
    public string RequestQueryParameters { get; set; }

    /// <summary>The URL the request went to (without its query).</summary>
    public string RequestUrl { get; set; }
  }
}
