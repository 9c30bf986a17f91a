/*
 * Holds the status of a geodatabase generation or sync job as read from a server response. Raw
 * fields are converted into typed values when read. The serializer fills the internal fields, and
 * each read of the public properties maps the status string onto GeodatabaseSyncStatus and the
 * millisecond timestamps onto DateTime.
 */
using System.Runtime.Serialization;
using System;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Tasks.Offline
{
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Deserialize the JSON in one go rather than in individual parts")]
    [DataContract]
    public sealed class GeodatabaseStatusInfo
    {
        /// <summary>
        /// Private, so no code outside this class can create instances; values are filled in by the
        /// data contract serializer.
        /// </summary>
        private GeodatabaseStatusInfo()
        {

        }

        [OnDeserialized]
        internal void OnDeserializedMethod(StreamingContext context)
        {
            // An empty resultUrl still deserializes to a Uri object. Resetting it to null lets
            // callers check ResultUri against null alone.
            if (this.ResultUri != null && string.IsNullOrEmpty(this.ResultUri.OriginalString))
            {
                this.ResultUri = null;
            }
        }

        [DataMember(Name = "replicaName")]
        public string GeodatabaseName { get; internal set; }

        [DataMember(Name = "status")]
        internal string StatusInternal { get; set; }

        public GeodatabaseSyncStatus Status
        {
            get
            {
                // The string Replace is case-sensitive, while the enum parse ignores case. A
                // missing, empty or unrecognized status returns Unknown rather than throwing.
                try
                {
                    if (string.IsNullOrEmpty(this.StatusInternal))
                    {
                        return GeodatabaseSyncStatus.Unknown;
                    }

                    // Replace the "Replica" string with "Geodatabase" in all cases
                    return (GeodatabaseSyncStatus)Enum.Parse(typeof(GeodatabaseSyncStatus), this.StatusInternal.Replace("Replica", "Geodatabase"), true);
                }
                catch
                {
                    return GeodatabaseSyncStatus.Unknown;
                }
            }
        }

        [DataMember(Name = "resultUrl")]
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "uri", Justification = "Simplicity is more important")]
        public Uri ResultUri { get; internal set; }

        [DataMember(Name = "lastUpdatedTime")]
        internal long LastUpdatedTimeInternal { get; set; }

        public DateTime LastUpdatedTime
        {
            // A timestamp absent from the response stays 0 and is converted by DateUtils like any
            // other millisecond count.
            get { return DateUtils.FromMillisecondsSinceEpoch(this.LastUpdatedTimeInternal); }
        }

        [DataMember(Name = "submissionTime")]
        internal long SubmissionTimeInternal { get; set; }

        public DateTime SubmissionTime
        {
            get { return DateUtils.FromMillisecondsSinceEpoch(this.SubmissionTimeInternal); }
        }

        [DataMember(Name = "responseType")]
        internal string ResponseType { get; set; }

        [DataMember(Name = "replicaServerGen")]
        internal long ReplicaServerGen { get; set; }

        /// <summary>
        /// Per-layer server generations, kept internal next to the replica-wide generation above.
        /// </summary>
        [DataMember(Name = "layerServerGens")]
        internal LayerServerGenerations[] LayerServerGenerations { get; set; }
    }
}
