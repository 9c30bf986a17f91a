using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text.Json;
using System.Text.Json.Serialization;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Portal.DataContracts
{
    /// <summary>
    /// An item as a portal response lists it (search results, folder content), kept as its JSON.
    /// </summary>
    /// <remarks>
    /// Written from its callers (PortalGroup.FindItemsAsync, PortalFolder.GetItemsAsync, PortalUserContent):
    /// the item is built from the JSON by the native core (CorePortalItem from JSON and portal), so the
    /// model keeps every member of the item's JSON object as read.
    /// </remarks>
    [DataContract]
    internal class PortalItemModel
    {
        // Every member of the item's object lands here; the readers below are internal so that the
        // serializer sees no member of their names.
        [JsonExtensionData]
        public Dictionary<string, JsonElement> Json { get; set; } = new Dictionary<string, JsonElement>();

        internal string Id => GetString("id");

        internal string Title => GetString("title");

        internal string Type => GetString("type");

        internal string Owner => GetString("owner");

        private string GetString(string name) =>
            Json != null && Json.TryGetValue(name, out var value) && value.ValueKind == JsonValueKind.String ? value.GetString() : null;

        /// <summary>
        /// Returns the item's JSON object as read.
        /// </summary>
        public string ToJson()
        {
            using var stream = new System.IO.MemoryStream();
            using (var writer = new Utf8JsonWriter(stream))
            {
                writer.WriteStartObject();
                if (Json != null)
                {
                    foreach (var member in Json)
                    {
                        writer.WritePropertyName(member.Key);
                        member.Value.WriteTo(writer);
                    }
                }
                writer.WriteEndObject();
            }
            return System.Text.Encoding.UTF8.GetString(stream.ToArray());
        }

        /// <summary>
        /// Builds the portal item of this model in <paramref name="portal"/>.
        /// </summary>
        public PortalItem ToPortalItem(ArcGISPortal portal) =>
            PortalItem.CreateFromCore(new CorePortalItem(ToJson(), portal.CorePortal));
    }
}
