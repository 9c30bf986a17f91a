using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.Security
{
    /// <summary>
    /// Shows the sign-in page of an OAuth authorization and returns the query parameters of the
    /// callback URL the browser is sent to once the user has signed in.
    /// </summary>
    public interface IOAuthAuthorizeHandler
    {
        /// <summary>
        /// Authorizes through <paramref name="authorizeUri"/> and completes when the browser reaches <paramref name="callbackUri"/>.
        /// </summary>
        Task<IDictionary<string, string>> AuthorizeAsync(Uri serviceUri, Uri authorizeUri, Uri callbackUri);
    }
}
