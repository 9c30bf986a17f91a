using System;
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.Security
{
    /// <summary>
    /// Base class of the credentials for services of the maker's platform (portals and their
    /// servers), as opposed to network, certificate and proxy credentials.
    /// </summary>
    [Serializable]
    public abstract class ArcGISCredential : Credential
    {
        internal ArcGISCredential(Uri serviceUri) : base(serviceUri)
        {
        }

        internal ArcGISCredential(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Gets the name of the user the credential signs in, if it has one.
        /// </summary>
        public string? Username { get; internal set; }
    }
}
