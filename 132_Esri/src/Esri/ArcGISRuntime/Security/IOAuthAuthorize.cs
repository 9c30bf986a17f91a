using System.Collections.Generic;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.Security
{
    /// <summary>
    /// Sets the OAuth authorize implementation 
    /// to use for an OAuth login.
    /// </summary>
    public interface IOAuthAuthorize
    {
        /// <summary>
        /// Asynchronously authorizes the user using the provided
        /// service URL, authorize URL, and callback URL. Returns the
        /// dictionary of credentials if the user is authorized.
        /// </summary>
        /// <param name="serviceUri">The service URL to authorize access
        /// to. This is provided as context: it isn't the service where
        /// authorization takes place.</param>
        /// <param name="authorizeUri">The URL to where the user is taken
        /// to authorize the current application</param>
        /// <param name="callbackUri">The application's return URL. This is
        /// defined when you register your application with your
        /// authorization server as part of the application settings.
        /// This is the URL that the authorization server returns to.</param>
        /// <returns>A task containing a dictionary of credentials after the user
        /// is challenged for their credentials if the user is not currently signed in</returns>
        Task<IDictionary<string, string>> AuthorizeAsync(string serviceUri, string authorizeUri, string callbackUri);
    }
}
