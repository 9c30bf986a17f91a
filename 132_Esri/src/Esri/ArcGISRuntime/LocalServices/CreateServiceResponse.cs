/*
 * Data contracts for a service-creation reply. Every member is marked required, so deserialization
 * fails when any member is missing. Each endpoint pairs a type string with a URL string.
 */
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.LocalServices
{
    [DataContract]
    internal class CreateServiceResponse
    {
        [DataMember(Name = "name", IsRequired = true)]
        public string Name
        {
            get;
            set;
        }

        [DataMember(Name = "type", IsRequired = true)]
        public string Type
        {
            get;
            set;
        }

        /// <summary>
        /// Holds one entry per endpoint that the reply lists.
        /// </summary>
        [DataMember(Name = "endpoints", IsRequired = true)]
        public ServiceEndpoint[] Endpoints
        {
            get;
            set;
        }

        [DataMember(Name = "processId", IsRequired = true)]
        public int ProcessId
        {
            get;
            set;
        }
    }

    [DataContract]
    internal class ServiceEndpoint
    {
        [DataMember(Name = "type", IsRequired = true)]
        public string Type
        {
            get;
            set;
        }

        [DataMember(Name = "url", IsRequired = true)]
        public string Url
        {
            get;
            set;
        }
    }
}
