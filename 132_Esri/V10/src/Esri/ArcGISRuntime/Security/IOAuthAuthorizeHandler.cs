using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.Security
{
    /// <summary>
    /// Shows a portal's OAuth sign-in page and hands back the parameters of the redirect.
    /// Written from its caller (IdentityManager.OAuthAuthorizeHandler).
    /// </summary>
    public interface IOAuthAuthorizeHandler
    {
        Task<IDictionary<string, string>> AuthorizeAsync(Uri serviceUri, Uri authorizeUri, Uri callbackUri);
    }
}
