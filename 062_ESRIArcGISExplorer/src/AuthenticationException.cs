using System;

namespace ESRI.ArcGISExplorer
{
    /// <summary>
    /// Thrown when a service refuses the credentials it was given or asks for some.
    /// </summary>
    public class AuthenticationException : ExplorerException
    {
        public AuthenticationException()
        {
        }

        public AuthenticationException(string message) : base(message)
        {
        }

        public AuthenticationException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
