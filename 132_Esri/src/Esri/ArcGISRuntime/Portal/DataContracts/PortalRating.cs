/*
 * Holds a portal item rating and when it was made. The serialized form carries the time as the
 * numeric created member, which the two serialization hooks convert to and from CreationDate
 * through DateSerializer.
 */
using System;
using System.Runtime.Serialization;
using Esri.ArcGISRuntime.Portal.Utils;

namespace Esri.ArcGISRuntime.Portal.DataContracts
{
    [DataContract]
    internal sealed class PortalRating
    {
        internal PortalRating()
        {
        }

        /// <summary>
        /// Item has no DataMember attribute, so it is neither read from nor written to the
        /// serialized form.
        /// </summary>
        public PortalItem Item { get; internal set; }

        [DataMember(Name = "rating")]
        public double? Rating { get; internal set; }

        [DataMember(Name = "created")]
        internal long Created { get; set; }

        public DateTimeOffset CreationDate { get; internal set; }

        [OnDeserialized]
        internal void OnDeserialized(StreamingContext ctx)
        {
            this.CreationDate = DateSerializer.Deserialize(Created);
        }

        [OnSerializing]
        internal void OnSerializing(StreamingContext ctx)
        {
            Created = (long)DateSerializer.Serialize(CreationDate);
        }
    }
}
