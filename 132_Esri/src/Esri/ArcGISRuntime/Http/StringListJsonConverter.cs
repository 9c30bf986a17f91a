/*
 * Converts a JSON value to string[] by its token type. Null gives null; a single string gives a
 * one-element array; an array gives its items; any other value gives a one-element array holding
 * its raw JSON text. Writing always emits a JSON array of strings.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Esri.ArcGISRuntime.Http
{
    /// <summary>
    /// Reads a list of strings that a server may also send as a single string; other values in the
    /// list are kept as their JSON text.
    /// </summary>
    internal sealed class StringListJsonConverter : JsonConverter<string[]>
    {
        public override string[]? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            switch (reader.TokenType)
            {
                case JsonTokenType.Null:
                    return null;
                case JsonTokenType.String:
                    // For example, "a" is read as ["a"].
                    return new[] { reader.GetString()! };
                case JsonTokenType.StartArray:
                    var items = new List<string>();
                    // ParseValue consumes a whole nested value and leaves the reader on its last
                    // token, so the next Read moves to the following item. The array ["a", 1,
                    // {"b":2}] becomes "a", "1" and {"b":2}.
                    while (reader.Read() && reader.TokenType != JsonTokenType.EndArray)
                    {
                        items.Add(reader.TokenType == JsonTokenType.String
                            ? reader.GetString()!
                            : JsonDocument.ParseValue(ref reader).RootElement.GetRawText());
                    }
                    return items.ToArray();
                default:
                    // A number or object at the top level, such as 7, becomes ["7"].
                    return new[] { JsonDocument.ParseValue(ref reader).RootElement.GetRawText() };
            }
        }

        public override void Write(Utf8JsonWriter writer, string[] value, JsonSerializerOptions options)
        {
            writer.WriteStartArray();
            foreach (var item in value)
                writer.WriteStringValue(item);
            writer.WriteEndArray();
        }
    }
}
