using System.Net;

namespace ESRI.ArcGIS.Client.Local.Internal
{
  /// <summary>
  /// A WebClient whose requests use Timeout when it is set; a null Timeout keeps the WebRequest
  /// default.
  /// </summary>
  internal class WebClientTimeout : WebClient
  {
    #region Properties
    // Gets or sets the timeout, in milliseconds, to use for the request.
    public int? Timeout { get; set; }
    #endregion

    #region Methods

    // Creates the request and applies the timeout when one is set.
    protected override System.Net.WebRequest GetWebRequest(System.Uri address)
    {
      System.Net.WebRequest request = base.GetWebRequest(address);
      if (Timeout != null)
        request.Timeout = Timeout.Value; //set as mili-seconds
      return request;
    }
  #endregion
  }
}
