/*
 * Converts SubscriptionState to and from lowercase JSON strings. Both tables are written inline in
 * Read and Write rather than in reusable static helpers, so other code cannot call them directly.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Esri.ArcGISRuntime.Portal
{
    internal sealed class SubscriptionStateJsonConverter : JsonConverter<SubscriptionState>
    {
        /// <summary>
        /// A JSON null token gives a null string, which falls to Unknown. The canceled state is
        /// matched only as "cancelled" with a double l, so "canceled" also reads as Unknown.
        /// </summary>
        public override SubscriptionState Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) => reader.GetString() switch
        {
            "active" => SubscriptionState.Active,
            "cancelled" => SubscriptionState.Canceled,
            "deleted" => SubscriptionState.Deleted,
            "expired" => SubscriptionState.Expired,
            "restricted" => SubscriptionState.Restricted,
            "suspended" => SubscriptionState.Suspended,
            _ => SubscriptionState.Unknown
        };

        /// <summary>
        /// Unknown, or any value outside the enum, writes null and so emits a JSON null.
        /// </summary>
        public override void Write(Utf8JsonWriter writer, SubscriptionState value, JsonSerializerOptions options) => writer.WriteStringValue(value switch
        {
            SubscriptionState.Active => "active",
            SubscriptionState.Canceled => "cancelled",
            SubscriptionState.Deleted => "deleted",
            SubscriptionState.Expired => "expired",
            SubscriptionState.Restricted => "restricted",
            SubscriptionState.Suspended => "suspended",
            _ => null
        });
    }
}
