/*
 * Turns an ArcGIS server error response into an ArcGISServerError by reading it with JsonDocument
 * and copying recognised properties of the "error" object into an ErrorInfo. Numeric fields go
 * through ReadInt and text fields through ReadString, so a value of an unexpected JSON kind
 * becomes 0 or raw JSON text instead of failing. Unrecognised properties are skipped.
 */
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Esri.ArcGISRuntime.Http;

/// <summary>
/// Represents an error that occurs when performing an operation using an ArcGIS service.
/// </summary>
public class ArcGISServerError
{
    /// <summary>
    /// Gets the error information.
    /// </summary>
    [JsonInclude]
    public ErrorInfo? Error { get; internal set; }

    /// <summary>
    /// Reads a server response of the form {"error": {"code": ..., "message": ..., ...}}; the
    /// result's Error is null when the text carries no error object.
    /// </summary>
    internal static ArcGISServerError Deserialize(string json)
    {
        // Malformed text makes Parse throw, and the using disposes the document when the method
        // returns.
        using var document = JsonDocument.Parse(json);
        var result = new ArcGISServerError();
        if (document.RootElement.ValueKind != JsonValueKind.Object ||
            !document.RootElement.TryGetProperty("error", out var error) || error.ValueKind != JsonValueKind.Object)
        {
            return result;
        }

        var info = new ErrorInfo();
        foreach (var property in error.EnumerateObject())
        {
            var value = property.Value;
            // Names are lower-cased before matching, so "subCode" and "subcode" both fill SubCode.
            switch (property.Name.ToLowerInvariant())
            {
                case "code": info.Code = ReadInt(value); break;
                case "subcode": info.SubCode = ReadInt(value); break;
                case "extendedcode": info.ExtendedCode = ReadInt(value); break;
                case "description": info.Description = ReadString(value); break;
                case "message": info.Message = ReadString(value); break;
                case "messagecode": info.MessageCode = ReadString(value); break;
                case "details":
                    if (value.ValueKind == JsonValueKind.Array)
                    {
                        var details = new List<string>();
                        foreach (var item in value.EnumerateArray())
                        {
                            // A null item still adds an entry, as an empty string, so the details
                            // keep the array's count.
                            details.Add(ReadString(item) ?? string.Empty);
                        }
                        info.DetailsInternal = details.ToArray();
                    }
                    else if (ReadString(value) is { } single)
                    {
                        info.DetailsInternal = new[] { single };
                    }
                    break;
            }
        }

        // An empty error object still gives a non-null Error, with zero codes and null strings.
        result.Error = info;
        return result;
    }

    /// <summary>
    /// A number with a fraction, such as 404.0, fails TryGetInt32 and is truncated from the double
    /// to 404. A string such as "abc" gives 0.
    /// </summary>
    private static int ReadInt(JsonElement value) => value.ValueKind switch
    {
        JsonValueKind.Number => value.TryGetInt32(out var i) ? i : (int)value.GetDouble(),
        JsonValueKind.String => int.TryParse(value.GetString(), out var i) ? i : 0,
        _ => 0
    };

    /// <summary>
    /// Numbers, booleans and objects come back as their JSON text, so 5 becomes "5".
    /// </summary>
    private static string? ReadString(JsonElement value) => value.ValueKind switch
    {
        JsonValueKind.String => value.GetString(),
        JsonValueKind.Null or JsonValueKind.Undefined => null,
        _ => value.GetRawText()
    };
}
