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
    public ErrorInfo? Error { get; internal set; }
}
