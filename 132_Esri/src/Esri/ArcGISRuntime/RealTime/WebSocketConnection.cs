/*
 * Bridges the native core's WebSocket requests to a .NET ClientWebSocket. The core asks for a
 * connection through OnWebSocketConnectionRequired, which registers a wrapper with the core and
 * starts connecting in the background. The connect result goes back to the core as a status code,
 * and on success a receive loop begins. That loop forwards each complete message to the core and
 * reports failures. The core can later call back to cancel a pending connect or to disconnect, and
 * that teardown waits for the receive loop before disposing the socket.
 */
#nullable enable

using System;
using System.Diagnostics.CodeAnalysis;
using System.Net.WebSockets;
using System.Threading;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Internal.Tracing;
using Esri.ArcGISRuntime.Security;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.RealTime
{
    /// <summary>
    /// Implements the core's cancel and disconnect callbacks, so the core drives teardown while
    /// this class owns the socket and the receive loop.
    /// </summary>
    internal sealed class WebSocketConnection : IClientReferenceDisposable,
        ICoreCallback_WebSocketConnection_Cancel,
        ICoreCallback_WebSocketConnection_Disconnect
    {
        // uint BaseError::SUCCESS_OR_CANCEL = 1005.
        const uint SuccessOrCancelCode = 1005u;
        // uint BaseError::UNDEFINED = 1006.
        const uint UndefinedErrorCode = 1006u;

        /// <summary>
        /// Used for the socket's send and receive buffers, as the size of each fragment read, and
        /// as the step by which the receive buffer grows.
        /// </summary>
        private const int BufferSize = 2048;

        /// <summary>
        /// Guards only the lazy Uri; the other fields are read and written without it.
        /// </summary>
        private readonly object _thisLock = new object();
        private bool _isDisposed;

        /// <summary>
        /// Cancels only the connect attempt; the receive loop uses its own source, created in
        /// ReceiveAsync.
        /// </summary>
        private readonly CancellationTokenSource _connectCancellationSource = new();
        private ClientWebSocket? _webSocket;
        private Task? _receiveTask;
        private CancellationTokenSource? _receiveCancellationSource;
        private bool _isDisconnecting;

        private Uri? _lazyUri;

        internal CoreWebSocketConnection CoreWebSocketConnection { get; }

        internal WebSocketConnection(
            CoreWebSocketConnection coreWebSocketConnection)
        {
            CoreWebSocketConnection = coreWebSocketConnection;
            // Registers this wrapper so the core's cancel and disconnect requests reach the
            // explicit interface methods below.
            CoreWebSocketConnection.SetCancelConnectCallback(this);
            CoreWebSocketConnection.SetDisconnectCallback(this);
        }

        [return: NotNullIfNotNull(nameof(coreConnection))]
        internal static WebSocketConnection? CreateFromCore(CoreWebSocketConnection? coreConnection) =>
            coreConnection is not null ? new WebSocketConnection(coreConnection) : null;

        internal static void OnWebSocketConnectionRequired(
            CoreWebSocketConnection coreWebSocketConnection,
            CoreElementReference coreElementReference)
        {
            WebSocketConnection? webSocketConnection = CreateFromCore(coreWebSocketConnection);
            // The wrapper is handed to the core as a client reference before connecting starts, so
            // the core holds it while the connect runs.
            var webSocketConnectionRef = new CoreClientReference((object?)webSocketConnection);
            coreElementReference.SetValue(CoreElement.FromClientReference(webSocketConnectionRef));

            // Connecting runs on the thread pool, so this method returns right away; the outcome
            // reaches the core only through SetConnectCompleted.
            _ = Task.Run(() => webSocketConnection.InitiateConnectionAsync());
        }

        /// <summary>
        /// Parses the core's URI string once and caches the result for later calls.
        /// </summary>
        public Uri Uri => RuntimeLazy.GetNonNull(ref _lazyUri, _thisLock, CoreWebSocketConnection, static c => new Uri(c.URI));

        internal async Task InitiateConnectionAsync()
        {
            try
            {
                await ConnectWebSocketAsync(_connectCancellationSource.Token).ConfigureAwait(false);

                // Code 1005 reports success; the catch blocks below reuse it for cancellation,
                // with the exception attached.
                CoreWebSocketConnection.SetConnectCompleted(SuccessOrCancelCode);

                // Receiving starts only after the core has been told the connect completed.
                _ = Task.Run(() => StartProcessingAsync());
            }
            catch (OperationCanceledException ex)
            {
                var exceptionRef = new CoreClientReference(ex);
                CoreWebSocketConnection.SetConnectCompleted(SuccessOrCancelCode, exceptionRef);
            }
            catch (WebSocketException ex)
            {
                var exceptionRef = new CoreClientReference(ex);
                // The socket error code is passed to the core as an unsigned value.
                CoreWebSocketConnection.SetConnectCompleted((uint)ex.ErrorCode, exceptionRef);
            }
            catch (Exception ex)
            {
                var exceptionRef = new CoreClientReference(ex);
                CoreWebSocketConnection.SetConnectCompleted(UndefinedErrorCode, exceptionRef);
            }
        }

        internal void PushData(ReadOnlySpan<byte> data)
        {
            StreamServiceEvents.Observation(this, data);
            CoreWebSocketConnection.PushData(data);
        }

        internal void ReportConnectionFailure(int errorCode, Exception exception)
        {
            var exceptionRef = new CoreClientReference(exception);
            CoreWebSocketConnection.ReportConnectionFailure((uint)errorCode, exceptionRef);
        }

        void ICoreCallback_WebSocketConnection_Cancel.Cancel()
        {
            _connectCancellationSource.Cancel();
        }

        async void ICoreCallback_WebSocketConnection_Disconnect.Disconnect()
        {
            try
            {
                // While this flag is set, a Close frame from the service ends the receive loop
                // quietly instead of being reported as a failure.
                _isDisconnecting = true;

                await DisconnectWebSocketAsync().ConfigureAwait(false);

                CoreWebSocketConnection.SetDisconnectCompleted();
            }
            catch (Exception ex)
            {
                CoreWebSocketConnection.SetDisconnectCompleted(new CoreClientReference(ex));
            }
            finally
            {
                _isDisconnecting = false;
            }

            return;
        }

        private async Task ConnectWebSocketAsync(CancellationToken cancellationToken)
        {
            try
            {
                _webSocket = new ClientWebSocket();
                // Uses the certificate validation callback currently set on
                // AuthenticationManager.Current.
                _webSocket.Options.RemoteCertificateValidationCallback = AuthenticationManager.Current.RemoteCertificateValidationCallback;
                _webSocket.Options.SetBuffer(BufferSize, BufferSize);

                await _webSocket.ConnectAsync(Uri, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                // Tears down the half-created socket, then rethrows so InitiateConnectionAsync can
                // map the exception to a status code.
                await DisconnectWebSocketAsync().ConfigureAwait(false);

                throw;
            }
        }

        private async Task DisconnectWebSocketAsync()
        {
            // The close handshake is tried only for an open socket whose receive loop is still
            // running; if the loop never started, the null source makes this false.
            if (!_isDisposed &&
                _webSocket?.State is WebSocketState.Open &&
                _receiveCancellationSource?.IsCancellationRequested is false)
            {
                // Allow a short delay for the close to acknowledge from the service.
                try
                {
                    // Both the close send and the pending receive use this token, so the handshake
                    // gets at most two seconds before the loop is cancelled; any error here is
                    // ignored.
                    _receiveCancellationSource.CancelAfter(TimeSpan.FromSeconds(2));
                    await _webSocket.CloseOutputAsync(
                            WebSocketCloseStatus.NormalClosure,
                            string.Empty,
                            _receiveCancellationSource.Token)
                        .ConfigureAwait(false);
                }
                catch { }
            }

            // Waits for the loop to exit before disposing the socket and token source it still
            // uses.
            if (_receiveTask is not null)
                await _receiveTask.ConfigureAwait(false);

            _receiveCancellationSource?.Dispose();
            _receiveCancellationSource = null;

            _receiveTask?.Dispose();
            _receiveTask = null;

            _webSocket?.Dispose();
            _webSocket = null;
        }

        private async Task StartProcessingAsync()
        {
            try
            {
                _receiveTask = ReceiveAsync();
            }
            catch (Exception)
            {
                await DisconnectWebSocketAsync().ConfigureAwait(false);

                throw;
            }
        }

        private async Task ReceiveAsync()
        {
            _receiveCancellationSource = new CancellationTokenSource();

            var recvBuffer = new byte[BufferSize];
            // Keeps a local copy so the loop keeps its socket even after DisconnectWebSocketAsync
            // nulls the field.
            var webSocket = _webSocket;
            while (!_isDisposed &&
                _receiveCancellationSource?.IsCancellationRequested is false &&
                webSocket?.State is WebSocketState.Open)
            {
                try
                {
                    int byteCount = 0;
                    ValueWebSocketReceiveResult result;
                    do
                    {
                        // Keeps room for one more full fragment. For example, after a 2048-byte
                        // fragment byteCount is 2048, so the 2048-byte buffer grows to 4096 and
                        // the next read fills bytes 2048 to 4095.
                        if (recvBuffer.Length < (byteCount + BufferSize))
                            Array.Resize(ref recvBuffer, recvBuffer.Length + BufferSize);

                        result = await webSocket.ReceiveAsync(
                                recvBuffer.AsMemory(byteCount, BufferSize),
                                _receiveCancellationSource.Token)
                            .ConfigureAwait(false);

                        byteCount += result.Count;
                    }
                    while (!result.EndOfMessage);

                    // Check for a close response and throw the exception if not disconnecting.
                    if (result.MessageType == WebSocketMessageType.Close)
                    {
                        if (_isDisconnecting)
                            return;

                        // An unexpected close becomes a WebSocketException, which the handler
                        // below reports as a connection failure.
                        throw string.IsNullOrEmpty(webSocket.CloseStatusDescription)
                            ? new WebSocketException(WebSocketError.ConnectionClosedPrematurely)
                            : new WebSocketException(webSocket.CloseStatusDescription);
                    }

                    // A message with zero bytes is taken to mean the service closed.
                    if (byteCount > 0)
                    {
                        PushData(recvBuffer.AsSpan(0, byteCount));
                    }
                    else
                    {
                        // Received no data, assume service closed.
                        _ = DisconnectWebSocketAsync();
                        // The disconnect is not awaited because it awaits _receiveTask, which is
                        // this method's own task.
                        break;
                    }
                }
                catch (TaskCanceledException)
                {
                    break;
                }
                catch (WebSocketException ex)
                {
                    // Matches UndefinedErrorCode; a close status other than NormalClosure replaces
                    // it.
                    int errorCode = 1006;
                    if (webSocket?.CloseStatus is WebSocketCloseStatus status &&
                        status != WebSocketCloseStatus.NormalClosure)
                        errorCode = (int)webSocket.CloseStatus;

                    _ = DisconnectWebSocketAsync();

                    ReportConnectionFailure(errorCode, ex);
                    break;
                }
                catch (Exception ex)
                {
                    // Any other error is logged and the loop moves on to the next message.
                    StreamServiceEvents.ProcessingError(GetHashCode(), ex);
                    continue;
                }
            }
        }

        /// <summary>
        /// The finalizer only marks the instance disposed and does not touch the managed token
        /// source.
        /// </summary>
        ~WebSocketConnection() => Dispose(false);

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            if (!_isDisposed)
            {
                if (disposing)
                {
                    // Cancelling stops a pending receive, and the loop then exits because
                    // _isDisposed is set.
                    _receiveCancellationSource?.Cancel();
                }

                _isDisposed = true;
            }
        }
    }
}
