using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Location;

/// <summary>
/// An informational message from ArcGIS Positioning Service.
/// </summary>
public sealed class IpsInfoMessage
{
    /// <summary>
    /// Built only from a core message; copies its text and converts its core timestamp once, so
    /// later changes to the core object are not seen.
    /// </summary>
    internal IpsInfoMessage(CoreIPSInfoMessage info)
    {
        Message = info.Message;
        Timestamp = CoreDateExtensions.ToDateTimeOffset(info.Timestamp);
    }

    /// <summary>
    /// A message from the ArcGIS Positioning Service.
    /// </summary>
    /// <remarks>
    /// The message datatype is a plain string as is documented on the ArcGIS website.
    /// </remarks>
    public string Message { get; }

    /// <summary>
    /// The time when the message was received.
    /// </summary>
    public DateTimeOffset Timestamp { get; }
}
