/*
 * Emits request tracing events through one shared EventSource, each keyed by a request id so
 * begin, cancel, cache and end events can be correlated.
 */
using System.Diagnostics.Tracing;

namespace Esri.ArcGISRuntime.Internal.Tracing
{
    [EventSource(Name = "Esri-ArcGISRuntime-RequestMetrics")]
    internal sealed class RequestMetrics : EventSource
    {
        internal static RequestMetrics Log { get; } = new RequestMetrics();

        private RequestMetrics() : base()
        {
        }

        public void RequestBegin(ulong requestId, int requestType, bool isGlobal)
        {
            // Without Event attributes, ids come from method order starting at one, so each
            // literal must match its method's position.
            WriteEvent(1, requestId, requestType, isGlobal);
        }

        public void RequestCancelled(ulong requestId)
        {
            WriteEvent(2, requestId);
        }

        public void CachedResponse(ulong requestId)
        {
            WriteEvent(3, requestId);
        }

        public void RequestEnd(ulong requestId, int size, int statusCode, bool readFromCache, bool hasError)
        {
            WriteEvent(4, requestId, size, statusCode, readFromCache, hasError);
        }
    }
}
