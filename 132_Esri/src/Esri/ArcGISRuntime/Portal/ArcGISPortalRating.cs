/*
 * Holds one rating record mapped by data contract serialization and keeps the wire's numeric
 * "created" field in step with CreationDate. After deserializing, Created is converted into
 * CreationDate, and before serializing, CreationDate is converted back into Created.
 */
using System;
using Esri.ArcGISRuntime.Portal.Utils;
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.Portal
{
    [DataContract]
    public sealed class ArcGISPortalRating
    {
        internal ArcGISPortalRating() { }

        /// <summary>
        /// Gets the <see cref="ArcGISPortalItem"/> object which is getter for ratings.
        /// </summary>
        public ArcGISPortalItem ArcGISPortalItem { get; internal set; }

        [DataMember(Name = "rating")]
        public double? Rating { get; internal set; }

        [DataMember(Name = "created")]
        internal long Created { get; set; }

        /// <summary>
        /// Gets the creation date.
        /// </summary>
        public DateTime CreationDate { get; internal set; }

        #region Internal members
        [OnDeserialized]
        internal void OnDeserialized(StreamingContext ctx)
        {
            // Runs after the serializer has filled Created, so CreationDate carries the received
            // value instead of its default.
            CreationDate = DateSerializer.Deserialize(Created);
        }

        [OnSerializing]
        internal void OnSerializing(StreamingContext ctx)
        {
            // Any value set directly on Created is overwritten here, so CreationDate is the one to
            // change.
            Created = (long)DateSerializer.Serialize(CreationDate);
        }
        #endregion Internal members
    }
}
