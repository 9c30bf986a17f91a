/*
 * Has no members; the authentication extension methods change settings only when given an instance
 * of it.
 */
#nullable enable
using Esri.ArcGISRuntime.Security;

namespace Esri.ArcGISRuntime.Security
{
    internal sealed class AuthenticationConfiguration : IAuthenticationConfiguration
    {
        public AuthenticationConfiguration()
        {
        }
    }
}
