using ESRI.ArcGIS.Mobile.JsonSerializer;

namespace ESRI.ArcGIS.Mobile.Client.ArcGisOnlineServices
{
    /// <summary>
    /// The body of a JSON response that may carry an "error" object; Error is null when it does not.
    /// </summary>
    internal class JsonExceptionInfo
    {
        public JsonException Error { get; set; }
    }
}
