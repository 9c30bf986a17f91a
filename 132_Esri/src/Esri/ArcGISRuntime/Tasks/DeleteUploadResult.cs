using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.Tasks
{
    /// <summary>Holds the results of an attempt to delete a prior upload.</summary>
    [DataContract]
    public sealed class DeleteUploadResult
    {
        /// <summary>
        /// Private so that instances come only from data-contract deserialization.
        /// </summary>
        private DeleteUploadResult()
        {
        }

        /// <summary>Gets whether the deletion succeeded.</summary>
        [DataMember(Name = "success", EmitDefaultValue = false)]
        public bool Success { get; private set; }
    }
}
