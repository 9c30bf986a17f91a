using System.Runtime.Serialization;

namespace ESRI.ArcGIS.Client.Local {
    // Matches the JSON returned by the private GP JobManager '/checkService?name=...' endpoint.
    [DataContract]
    internal class CreateServiceResponse {
        /// <summary>
        /// Every member is required; a response missing any field fails to deserialize. A present
        /// but empty endpoints array is accepted.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string name;

        [DataMember(IsRequired = true)]
        public string type;

        [DataMember(IsRequired = true)]
        public ServiceEndpoint[] endpoints;

        [DataMember(IsRequired = true)]
        public int processId;

        public CreateServiceResponse() { }
    }

    [DataContract]
    internal class ServiceEndpoint {
        /// <summary>
        /// An endpoint needs both a type and a url.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string type;

        [DataMember(IsRequired = true)]
        public string url;
    }

    // Matches the JSON returned by the private GP JobManager '/deleteService?name=...' endpoint.
    [DataContract]
    internal class DeleteServiceResponse {
        /// <summary>
        /// A missing success field fails deserialization instead of reading as false.
        /// </summary>
        [DataMember(IsRequired = true)]
        public bool success;
    }
}
