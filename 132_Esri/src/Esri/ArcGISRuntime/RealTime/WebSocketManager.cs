using System;
using System.Diagnostics.CodeAnalysis;
using System.Net.WebSockets;
using System.Threading;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Internal.Tracing;

namespace Esri.ArcGISRuntime.RealTime
{
    /// <summary>
    /// Manages a WebSocket to a streaming service.
    /// </summary>
    internal sealed class WebSocketManager : IDisposable
    {
        /// <summary>
        /// Size of each receive chunk and of the socket's receive and send buffers; the receive
        /// buffer grows in steps of this size.
        /// </summary>
        private const int BufferSize = 2048; // 2kb

        private readonly int _serviceId;
        /// <summary>
        /// Held weakly so this manager does not keep the service alive; once the service is
        /// collected, receiving stops.
        /// </summary>
        private readonly WeakReference<ArcGISStreamService> _weakStreamService;

        private ClientWebSocket? _webSocket;
        private Task? _receiveTask;
        private CancellationTokenSource? _receiveCancellationSource;
        private bool _isDisconnecting;
        private bool _isDisposed;

        public WebSocketManager(ArcGISStreamService streamService)
        {
            // Only used as an identifier when logging processing errors.
            _serviceId = streamService.GetHashCode();
            _weakStreamService = new WeakReference<ArcGISStreamService>(streamService);
        }

        public async Task ConnectAsync(Uri subscribeUri, CancellationToken cancellationToken)
        {
            try
            {
                _webSocket = new ClientWebSocket();
                _webSocket.Options.SetBuffer(BufferSize, BufferSize);
                await _webSocket.ConnectAsync(subscribeUri, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                // Releases the socket created above before rethrowing, so a failed connect leaves
                // no socket behind.
                await DisconnectInternalAsync().ConfigureAwait(false);
                throw;
            }
        }

        public async Task DisconnectAsync()
        {
            // Set before closing so that a close frame arriving during shutdown ends the receive
            // loop quietly instead of being reported as a failure.
            _isDisconnecting = true;

            try
            {
                await DisconnectInternalAsync().ConfigureAwait(false);
            }
            finally
            {
                _isDisconnecting = false;
            }
        }

        private async Task DisconnectInternalAsync()
        {
            // A graceful close is only tried while the socket is open and receiving has not been
            // cancelled; otherwise the receive task is just awaited.
            if (_webSocket?.State == WebSocketState.Open && _receiveCancellationSource?.IsCancellationRequested == false)
            {
                // Try to close the socket connection gracefully with a 2s timeout.
                try
                {
                    using var timeOutCancellationSource = new CancellationTokenSource(TimeSpan.FromSeconds(2));
                    // On timeout this cancels the shared receive token, which aborts the close and
                    // also ends the pending receive.
                    using var internalCancellationReg = timeOutCancellationSource.Token.Register(() => _receiveCancellationSource.Cancel());
                    await _webSocket.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, string.Empty, _receiveCancellationSource.Token).ConfigureAwait(false);
                }
                catch
                {
                    // Ignore, either a timeout or error closing the connection, bail out and cancel the channel.
                }
            }

            // Wait for the receive task to end, the task will end as a result of being closed or cancellation of the socket.
            if (_receiveTask != null)
                await _receiveTask.ConfigureAwait(false);

            // Disposal happens only after the receive task has ended, so the loop never reads a
            // disposed token source.
            _receiveCancellationSource?.Dispose();
            _receiveCancellationSource = null;

            _receiveTask?.Dispose();
            _receiveTask = null;

            _webSocket?.Dispose();
            _webSocket = null;
        }

        public async Task StartProcessingAsync()
        {
            try
            {
                // The receive loop is not awaited here; it runs until close, cancellation or
                // failure, and is awaited on disconnect.
                _receiveTask = ReceiveAsync();
            }
            catch (Exception)
            {
                await DisconnectInternalAsync().ConfigureAwait(false);
                throw;
            }
        }

        private async Task ReceiveAsync()
        {
            // Created inside the loop's task, so it is null until ReceiveAsync starts running; a
            // disconnect before that skips the graceful close.
            _receiveCancellationSource = new CancellationTokenSource();
            byte[] recvBuffer = new byte[BufferSize];
            while (!_isDisposed && !_receiveCancellationSource.IsCancellationRequested && _webSocket?.State == WebSocketState.Open)
            {
                try
                {
                    // Build up into a byte-array
                    int byteCount = 0;
                    ValueWebSocketReceiveResult result;
                    do
                    {
                        // Makes sure a full chunk fits after the bytes already read. For example,
                        // with 2048 bytes read into a 2048-byte buffer, the buffer grows to 4096.
                        if (recvBuffer.Length < byteCount + BufferSize)
                            Array.Resize(ref recvBuffer, recvBuffer.Length + BufferSize);
                        // Each read gets at most one chunk, and the loop repeats until the whole
                        // message has arrived.
                        result = await _webSocket.ReceiveAsync(recvBuffer.AsMemory(byteCount, BufferSize), _receiveCancellationSource.Token).ConfigureAwait(false);
                        byteCount += result.Count;
                    }
                    while (!result.EndOfMessage);

                    // Close is handled specially, so we can log it and take down the channel, especially if it isn't part of a graceful shutdown.
                    if (result.MessageType == WebSocketMessageType.Close)
                    {
                        // Fine to ignore close messages when are disconnecting.
                        if (_isDisconnecting)
                            break;

                        // Throw an exception so this is logged in the status handler.
                        throw string.IsNullOrEmpty(_webSocket!.CloseStatusDescription)
                            ? new WebSocketException(WebSocketError.ConnectionClosedPrematurely)
                            : new WebSocketException(_webSocket!.CloseStatusDescription);
                    }

                    // Process entire message if any bytes were received.
                    if (byteCount > 0)
                    {
                        // If the service has been collected, the socket is torn down and the loop
                        // ends.
                        if (_weakStreamService.TryGetTarget(out ArcGISStreamService weakStreamService))
                        {
                            // The span is only valid during this call, because the buffer is
                            // reused for the next message.
                            weakStreamService.PushData(recvBuffer.AsSpan(0, byteCount));
                            continue;
                        }

                        // Disconnected since the service no longer has a reference to this object.
                        DisconnectInternalAsync();
                        break;
                    }
                }
                catch (TaskCanceledException)
                {
                    // Expected when cancelling.
                    break;
                }
                catch (WebSocketException exception) // WS closed as unexpectedly.
                {
                    // Code 1006 means an abnormal closure; it is used when no close status was
                    // received or when the close was normal.
                    int statusCode = 1006;
                    if (_webSocket?.CloseStatus.HasValue == true && _webSocket.CloseStatus != WebSocketCloseStatus.NormalClosure)
                        statusCode = (int)_webSocket.CloseStatus;

                    // Not awaited; teardown waits for this receive task, which ends after the
                    // break below.
                    ConnectionFailedAsync(statusCode, exception);
                    break;
                }
                catch (Exception ex)
                {
                    // Otherwise keep going but notify of message processing error.
                    StreamServiceEvents.ProcessingError(_serviceId, ex);
                }
            }
        }

        private async Task ConnectionFailedAsync(int statusCode, Exception exception)
        {
            await DisconnectInternalAsync().ConfigureAwait(false);

            if (_weakStreamService.TryGetTarget(out ArcGISStreamService weakStreamService))
            {
                // Notify of unexpected connection closure.
                weakStreamService.ConnectionFailed(statusCode, exception);
            }
        }

        ~WebSocketManager()
        {
            Dispose(disposing: false);
        }

        /// <inheritdoc />
        [ExcludeFromCodeCoverage]
        public void Dispose()
        {
            // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method.
            Dispose(disposing: true);
            // The finalizer only cancels receiving, so it is skipped after an explicit Dispose.
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            if (!_isDisposed)
            {
                // Cancels any pending receive so the loop ends; the socket itself is only released
                // by a disconnect.
                _receiveCancellationSource?.Cancel();

                _isDisposed = true;
            }
        }
    }
}
