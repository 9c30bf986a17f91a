using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.Tasks.Offline
{
    /// <summary>
    /// Provides information about the successfully unregistered geodatabase.
    /// </summary>
    [DataContract]
    public class UnregisterGeodatabaseResult
    {
        /// <summary>
        /// Instances are created only by deserialization or from inside the library.
        /// </summary>
        internal UnregisterGeodatabaseResult()
        {
        }

        /// <summary>
        /// Gets whether the task was successful execution.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "bool", Justification = "Simplicity is more important")]
        [DataMember(Name = "success")]
        public bool Success { get; internal set; }
    }
}
