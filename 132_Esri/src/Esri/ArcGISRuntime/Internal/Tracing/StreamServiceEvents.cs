using System;
using System.Diagnostics.Tracing;
using System.Text;

namespace Esri.ArcGISRuntime.Internal.Tracing;

/// <summary>
/// Listeners subscribe by the resulting name, "Esri-ArcGISRuntime-StreamServiceEvents".
/// </summary>
[EventSource(Name = $"Esri-ArcGISRuntime-{nameof(StreamServiceEvents)}")]
internal sealed class StreamServiceEvents : EventSource
{
    /// <summary>
    /// The constructor is private, so this is the only instance. All static helpers write through
    /// it.
    /// </summary>
    internal static readonly StreamServiceEvents Log = new();
    internal IncrementingEventCounter ObservationsCounter { get; }
    internal IncrementingEventCounter ObservationBytesCounter { get; }
    internal IncrementingEventCounter ConnectionsCounter { get; }
    internal IncrementingEventCounter ErrorsCounter { get; }
    private StreamServiceEvents()
    {
        ObservationsCounter = new("observations", this);
        ObservationBytesCounter = new("observation-bytes", this);
        ConnectionsCounter = new("connections", this);
        ErrorsCounter = new("errors", this);
    }
    /// <summary>
    /// The ID in each Event attribute must match the ID passed to WriteEvent. Arguments are written
    /// in parameter order.
    /// </summary>
    [Event(101, Level = EventLevel.Informational)]
    private void Connection(int serviceId, string source, string status, string error)
    {
        WriteEvent(101, serviceId, source, status, error);
    }
    [NonEvent]
    public static void Connection(int serviceId, string sourceUrl, RealTime.ConnectionStatus status, Exception? error = null)
    {
        if (!Log.IsEnabled())
            return;
        // The counter rises only on Connected, so other status changes appear as events but are
        // not counted.
        if (status == RealTime.ConnectionStatus.Connected)
            Log.ConnectionsCounter.Increment();
        if (Log.IsEnabled(EventLevel.Informational, EventKeywords.All))
            Log.Connection(serviceId, sourceUrl, $"{status}", $"{error}");
    }
    [Event(201,  Level = EventLevel.Informational)]
    private void Observation(int serviceId, string observation)
    {
        WriteEvent(201, serviceId, observation);
    }
    [NonEvent]
    public static void Observation(RealTime.WebSocketConnection connection, ReadOnlySpan<byte> data)
    {
        if (!Log.IsEnabled())
            return;
        Log.ObservationsCounter.Increment();
        // The counter grows by the payload length, so a 512-byte frame adds 512.
        Log.ObservationBytesCounter.Increment(data.Length);
        if (Log.IsEnabled(EventLevel.Informational, EventKeywords.All))
            Log.Observation(connection.GetHashCode(), Encoding.UTF8.GetString(data));
    }
    [Event(301, Level = EventLevel.Error)]
    private void ProcessingError(int serviceId, string error)
    {
        WriteEvent(301, serviceId, error);
    }
    [NonEvent]
    public static void ProcessingError(int serviceId, Exception? error = null)
    {
        if (!Log.IsEnabled())
            return;
        Log.ErrorsCounter.Increment();
        if (Log.IsEnabled(EventLevel.Error, EventKeywords.All))
            Log.ProcessingError(serviceId, "" + error);
    }
}
