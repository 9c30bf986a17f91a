/*
 * Converts a subscription's expiry between a raw millisecond number on the wire and a public
 * DateTimeOffset. DataContract and System.Text.Json hooks both route to the same two methods, so
 * the two properties stay in step whichever serializer runs.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using Esri.ArcGISRuntime.Portal.Utils;

namespace Esri.ArcGISRuntime.Portal
{
    [DataContract]
    public class SubscriptionInfo : IJsonOnSerializing, IJsonOnDeserialized
    {
        [JsonConstructor, SuppressMessage("Style", "IDE0051:Remove unused private members", Justification = "This constructor is used internally for deserialization.")]
        internal SubscriptionInfo() { }

        /// <summary>
        /// Wire form of ExpiryDate in milliseconds since the Unix epoch, where 0 means no date.
        /// </summary>
        [JsonPropertyName("expDate")]
        [JsonInclude]
        [DataMember(Name = "expDate")]
        internal long ExpiryDateInternal { get; set; }

        [JsonIgnore]
        public DateTimeOffset ExpiryDate { get; internal set; }

        [JsonConverter(typeof(SubscriptionStateJsonConverter))]
        [JsonInclude]
        public SubscriptionState State { get; internal set; }

        /// <summary>
        /// Runs after reading, so ExpiryDate is only valid once deserialization has finished; for
        /// example, 0 becomes default(DateTimeOffset).
        /// </summary>
        [OnDeserialized, SuppressMessage("Style", "IDE0051:Remove unused private members", Justification = "This method is used internally by Json deserialization.")]
        internal void OnDeserialized(StreamingContext ctx)
        {
            ExpiryDate = DateSerializer.Deserialize(ExpiryDateInternal);
        }

        /// <summary>
        /// Runs before writing, so the emitted expDate reflects any change to ExpiryDate.
        /// </summary>
        [OnSerializing]
        internal void OnSerializing(StreamingContext ctx)
        {
            ExpiryDateInternal = (long)DateSerializer.Serialize(ExpiryDate);
        }

        void IJsonOnDeserialized.OnDeserialized()
        {
            OnDeserialized(new StreamingContext());
        }

        void IJsonOnSerializing.OnSerializing()
        {
            OnSerializing(new StreamingContext());
        }
    }
}
