using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.Tasks.Offline
{
    /// <summary>
    /// Describes the results of generating a geodatabase using the GenerateGeodatabaseTask.
    /// </summary>
    [DataContract]
    public sealed class GenerateGeodatabaseResult
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GenerateGeodatabaseResult"/> class.
        /// </summary>
        /// <param name="statusUri">A URI that can be used to poll for completion of the geodatabase generation</param>
        public GenerateGeodatabaseResult(System.Uri statusUri)
        {
            // StatusUri can be polled to see when generation has finished.
            StatusUri = statusUri;
        }

        /// <summary>
        /// Gets a URI that can be used to poll for completion of the geodatabase generation.
        /// </summary>
        [DataMember(Name = "statusUrl")]
        public System.Uri StatusUri { get; private set; }
    }
}
