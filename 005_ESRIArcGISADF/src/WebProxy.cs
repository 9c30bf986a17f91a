using System;
using System.Net;

namespace ESRI.ArcGIS.ADF
{
  /// <summary>
  ///  A class which represents a WebProxy server
  /// </summary>
  [Serializable]
  public class WebProxy : IWebProxy
  {
    private ICredentials _credentials;

    /// <summary>
    /// Gets or sets the credentials to submit with the request request
    /// </summary>
    public ICredentials Credentials
    {
      get
      {
        // Built once from the configuration and cached. Later changes to the configuration are not
        // picked up, and an assigned value always takes precedence.
        if ((_credentials == null) && ProxyServerConfiguration.Instance.Enabled)
        {
          Identity identity = ProxyServerConfiguration.Instance.ProxyServerCredentials;
          if (!Identity.IsNullOrEmpty(identity))
          {
            _credentials = new NetworkCredential(
              identity.UserName,
              identity.Password,
              identity.Domain);
          }
        }
        return _credentials;
      }
      set { _credentials = value; }
    }

    /// <summary>
    /// Returns the proxy URI to use for a request.
    /// </summary>
    /// <param name="destination">Represents the destination URI</param>
    /// <returns>Returns the URI to use for requests that need redirection to the proxy server</returns>
    public Uri GetProxy(Uri destination)
    {
      // When the proxy is disabled, the destination itself is returned.
      if (ProxyServerConfiguration.Instance.Enabled)
        return ProxyServerConfiguration.Instance.ProxyServerUri;

      return destination;
    }

    /// <summary>
    /// Determines whether to bypass the proxy server for the specified URI.
    /// </summary>
    /// <param name="host">The address that will ordinarily be passed to the proxy server URI.</param>
    /// <returns>True if the URI should be bypassed</returns>
    public bool IsBypassed(Uri host)
    {
      bool bypass = false;
      // A disabled proxy bypasses everything. A local address is bypassed only when
      // BypassProxyOnLocal is set. Unlike SetCredentialsOnWebRequestProxy, BypassAddressList is
      // not consulted here.
      if (ProxyServerConfiguration.Instance.Enabled)
      {
        if (ProxyServerConfiguration.IsLocalAddress(host))
        {
          if (ProxyServerConfiguration.Instance.BypassProxyOnLocal)
            bypass = true;
        }
        else
          bypass = false;
      }
      else
        bypass = true; // proxy server not enabled
      return bypass;
    }
  }
}
