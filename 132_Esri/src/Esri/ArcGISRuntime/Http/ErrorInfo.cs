using System.Text.Json.Serialization;

namespace Esri.ArcGISRuntime.Http;

/// <summary>
/// Represents server error information.
/// </summary>
public class ErrorInfo
{
    /// <summary>
    /// Gets the status code for the error.
    /// </summary>
    [JsonInclude]
    public int Code { get; internal set; }

    /// <summary>
    /// Gets the sub-status code. Sub-status codes are typically used for HTTP or OS errors.
    /// </summary>
    [JsonPropertyName("subcode")]
    [JsonInclude]
    public int SubCode { get; internal set; }

    /// <summary>
    /// Gets the extended error code.
    /// </summary>
    [JsonInclude]
    public int ExtendedCode { get; internal set; }

    /// <summary>
    /// Gets the error description which may or may not be user friendly.
    /// </summary>
    [JsonInclude]
    public string? Description { get; internal set; }

    /// <summary>
    /// Gets the error message. The error message should be more user friendly.
    /// </summary>
    [JsonInclude]
    public string? Message { get; internal set; }

    /// <summary>
    /// Gets the error code for the error which is useful when reporting an error or requesting support.
    /// </summary>
    [JsonInclude]
    public string? MessageCode { get; internal set; }

    /// <summary>
    /// The explicit name is needed because the context's camel-case policy would otherwise read and
    /// write "detailsInternal". Details is ignored by JSON, so "details" binds only here. Details
    /// returns an empty sequence when this is null, so callers never see null.
    /// </summary>
    [JsonPropertyName("details")]
    [JsonConverter(typeof(StringListJsonConverter))]
    [JsonInclude]
    public string[]? DetailsInternal { get; internal set; }

    /// <summary>
    /// Gets error details. Error details may supply some more specific information for the error such as a
    /// particular feature that is causing an issue.
    /// </summary>
    [JsonIgnore]
    public IEnumerable<string>? Details => DetailsInternal ?? Enumerable.Empty<string>();
}
