/*
 * Data contracts for an error reply: an outer object wrapping one error with a code, a message and
 * optional details.
 */
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.LocalServices
{
    [DataContract]
    internal class ErrorResponseInfo
    {
        [DataMember(Name = "code", IsRequired = true)]
        public int Code
        {
            get;
            set;
        }

        [DataMember(Name = "message", IsRequired = true)]
        public string Message
        {
            get;
            set;
        }

        /// <summary>
        /// Not required, so it stays null when the reply omits it.
        /// </summary>
        [DataMember(Name = "details")]
        public string[] Details
        {
            get;
            set;
        }
    }

    [DataContract]
    internal class ErrorResponse
    {
        /// <summary>
        /// Required, so a reply without an error object fails to deserialize as this type.
        /// </summary>
        [DataMember(Name = "error", IsRequired = true)]
        public ErrorResponseInfo Error
        {
            get;
            set;
        }
    }
}
