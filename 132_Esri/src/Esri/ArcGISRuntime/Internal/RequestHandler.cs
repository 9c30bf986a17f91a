/*
 * Turns each engine request into a local read or an HTTP call and hands the outcome back to the
 * engine. A request arrives through RequestRequired and runs on the thread pool. It reads pack or
 * file URIs directly; otherwise it builds a GET, POST, multipart or raw POST message, sends it
 * through HttpDispatcher and copies the body into a pooled stream. Cancellation is bridged from
 * the engine through a callback token source registered at the start. Tile requests share a
 * per-host list of ETags, guarded by a lock, which lets later tiles be reported as "no data"
 * without passing their bytes on.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Http;
using Esri.ArcGISRuntime.Http.Caching;
using Esri.ArcGISRuntime.Internal.Tracing;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal
{
    /// <summary>
    /// One instance serves many concurrent requests, so its only shared state is the ETag map
    /// below, which every access touches under _etagListLock.
    /// </summary>
    internal sealed class RequestHandler
    {
        /// <summary>
        /// Maps a host name to the ETags returned for tiles already known to be empty on that host;
        /// each list holds an ETag at most once.
        /// </summary>
        private Dictionary<string, List<string>> _etags = new Dictionary<string, List<string>>();
        private object _etagListLock = new object();

        /// <summary>
        /// Returns at once; the request runs on a thread-pool thread, and its outcome reaches the
        /// engine only through the request's Handle* callbacks.
        /// </summary>
        internal void RequestRequired(CoreRequest request)
        {
            Task.Run(() => IssueRequestAndRespond(request));
        }

        /// <summary>
        /// Outcome is collected in data, etag, mediaType, httpStatusCode, responseType and ex, and
        /// is only reported after the try block, so a failure at any step still produces one
        /// response or one cancellation log.
        /// </summary>
        private async void IssueRequestAndRespond(CoreRequest request)
        {

            PoolBufferedStream data = default;

            Exception ex = null;

            var cancelTokenSource = new RequestCancellationTokenSource();

            string etag = null;
            string mediaType = null;
            ResponseType responseType = ResponseType.Normal;
            ushort httpStatusCode = 0;

            // Logged before the try so every begin is matched by a RequestEnd, CachedResponse or
            // RequestCancelled entry below.
            RequestMetrics.Log.RequestBegin(request.RequestId, (int)request.ObjectType, true);

            bool readFromCache = false;
            var response = default(HttpResponseMessage);
            var requestContext = default(ArcGISHttpMessageHandler.ClientRequestContext);
            try
            {
                // Registering the token source first lets the engine cancel while the URI and
                // parameters are still being prepared; the check a few lines down then skips all
                // work.
                request.SetCancelRequestCallback(cancelTokenSource);

                var uri = new Uri(request.URI);
                // Parameters become plain strings here; the count of this dictionary decides both
                // the local-read path and whether a GET needs a query string.
                IDictionary<string, string> parameterValues = request.Parameters.AsStringKeyedDictionary(v => v.GetValueAsString());
                if (!cancelTokenSource.IsCancellationRequested)
                {
                    var token = cancelTokenSource.Token;
                    var operation = request.HTTPOperation;
                    var requestUri = uri;

                    bool readLocally = false;
                    // Only a parameterless GET is read from a local resource; any parameters send
                    // the request down the HTTP path even for pack or file URIs.
                    if (parameterValues.Count == 0 && operation == CoreHTTPOperation.Get)
                    {
                        Stream fileStream = null;
                        //file system resources not resolved
                        if (requestUri.Scheme == "pack")
                        {
                            // A missing pack resource is an error, while a file URI whose stream
                            // comes back null falls through to the HTTP path below.
                            fileStream = requestUri.GetStreamFromResourceUri();
                            if (fileStream == null)
                            {
                                throw new FileNotFoundException("Pack resource not found", requestUri.OriginalString);
                            }
                        }
                        else if (requestUri.Scheme == "file")
                        {
                            fileStream = requestUri.GetStreamFromLocalFile();
                        }

                        if (fileStream != null)
                        {
                            // Set separately from data because a file request writes through
                            // FileRequestHelper and leaves data null; without this flag the HTTP
                            // path would run a second time.
                            readLocally = true;
                            using (fileStream)
                            {
                                if (request is CoreFileRequest fileRequest)
                                {
                                    await FileRequestHelper.DownloadAsync(fileRequest, fileStream, fileStream.Length, (CancellationTokenSource)cancelTokenSource).ConfigureAwait(false);
                                }
                                else
                                {
                                    // The pooled stream is sized from the local stream length up
                                    // front, so the copy does not have to grow it.
                                    data = new ArrayPoolWriteStream(int.MaxValue, fileStream.Length);
                                    await fileStream.CopyToAsync(data).ConfigureAwait(false);
                                }
                            }
                        }
                    }

                    // Reached for non-local URIs, for GETs with parameters and for other
                    // operations.
                    if (data == null && !readLocally)
                    {
                        if (operation == CoreHTTPOperation.Get && parameterValues.Count > 0)
                        {
                            // The operation has to be changed or else the parameters will be lost to append to the url string.
                            var getUri = uri.AppendQueryString(parameterValues, out var shouldChangeToPost);
                            // When a switch is needed the original URI is kept and operation
                            // becomes Post, so the parameters later go into the form body built in
                            // the Post case.
                            requestUri = shouldChangeToPost ? uri : getUri;
                            if (shouldChangeToPost)
                            {
                                operation = CoreHTTPOperation.Post;
                                if (requestContext != null)
                                {
                                    requestContext.Request.Method = HttpMethod.Post;
                                    requestContext.Request.RequestUri = requestUri;
                                    // If the original request had no Content then the one from the requestContext will be replaced.
                                    requestContext.Request.Content = new FormUrlEncodedContentInternal(OrderParameters(parameterValues));
                                }
                            }
                        }

                        var arcgisHttpRequest = default(ArcGISHttpRequestMessage);

                        // Tile requests decide both the GET flag below and the no-data ETag
                        // handling after the response.
                        var isTileRequest = request is CoreTileRequest;

                        if (requestContext == null)
                        {
                            switch (operation)
                            {
                                case CoreHTTPOperation.Get:
                                    // The fourth constructor argument is true only for GET tile
                                    // requests and GET scene requests.
                                    var requestFromCloudItem = isTileRequest || request.ObjectType == CoreRequestType.SceneRequest;
                                    arcgisHttpRequest = new ArcGISHttpRequestMessage(HttpMethod.Get, requestUri, true, requestFromCloudItem);
                                    break;
                                case CoreHTTPOperation.Post:
                                    arcgisHttpRequest = new ArcGISHttpRequestMessage(HttpMethod.Post, requestUri, true, false);
                                    // A POST without parameters is sent with no
                                    // content.
                                    if (parameterValues.Count > 0)
                                    {
                                        arcgisHttpRequest.Content = new FormUrlEncodedContentInternal(OrderParameters(parameterValues));
                                    }
                                    break;
                                case CoreHTTPOperation.MultipartPost:
                                    var requestAttachments = request.Attachments.AsReadOnlyListRequestAttachment();
                                    arcgisHttpRequest = new ArcGISHttpRequestMessage(HttpMethod.Post, requestUri, true, false);
                                    if (parameterValues.Count > 0 || requestAttachments.Count > 0)
                                    {
                                        arcgisHttpRequest.Content = GetHttpContentForMultipartPost(requestAttachments, OrderParameters(parameterValues));
                                    }
                                    break;
                                case CoreHTTPOperation.RawPost:
                                    // A raw POST sends the engine's body bytes unchanged, labelled
                                    // with the engine's content type; the parameters are not
                                    // added.
                                    var body = new ByteArrayContent(request.Body);
                                    body.Headers.ContentType = new MediaTypeHeaderValue(request.ContentType);
                                    arcgisHttpRequest = new ArcGISHttpRequestMessage(HttpMethod.Post, requestUri, true, false)
                                    {
                                        Content = body
                                    };
                                    break;
                                default:
                                    // The message uses the original operation from the request,
                                    // not the possibly rewritten local value.
                                    throw new NotSupportedException($"{request.HTTPOperation} is not supported.");
                            }
                        }
                        else
                        {
                            arcgisHttpRequest = requestContext?.Request as ArcGISHttpRequestMessage;
                        }

                        // The message is disposed when this block ends, after the response body
                        // has been copied or the error captured.
                        using (var requestMsg = requestContext?.Request ?? arcgisHttpRequest)
                        {
                            var handlerOptions = HandlerOptions.None;
                            // A no-data tile request is one the engine marks as known to be empty;
                            // its response is used only to learn that tile's ETag.
                            bool isNoDataTileRequest = isTileRequest && ((CoreTileRequest)request).IsNoDataTile;

                            if (arcgisHttpRequest != null)
                            {
                                // ApiKey is set after the method change and only on messages built
                                // here.
                                if (isNoDataTileRequest)
                                {
                                    // avoid downloading the whole tile if it matches one of the stored eTags for "no data" tiles
                                    arcgisHttpRequest.Method = HttpMethod.Head; // use a HEAD request as a check first
                                }
                                arcgisHttpRequest.ApiKey = request.APIKey;
                            }

                            // Engine headers are added without validation so values the typed
                            // header parsers reject are still sent.
                            foreach (var item in request.Headers.AsStringKeyedDictionary(v => v.GetValueAsString()))
                            {
                                requestMsg.Headers.TryAddWithoutValidation(item.Key, item.Value);
                            }

                            response = await HttpDispatcher.SendAsync(requestMsg, handlerOptions, token).ConfigureAwait(false);
                            try
                            {
                                // Recorded even when the request is cancelled, for the metrics
                                // log.
                                readFromCache = response.Content is CachedHttpContent;
                                // Checking both flags covers a cancel seen by the engine and one
                                // raised through the token; in either case nothing from the
                                // response is read.
                                if (!request.Canceled && !cancelTokenSource.IsCancellationRequested)
                                {
                                    // Stored before EnsureSuccessStatusCode so an error status is
                                    // still reported with its code.
                                    httpStatusCode = (ushort)response.StatusCode;
                                    etag = CacheManager.GetEtagHeader(response.Headers);

                                    // Example: a HEAD for an empty tile on host A returns ETag
                                    // "x"; "x" is added to A's list, and a later tile from host A
                                    // returning "x" is reported as a no-data tile.
                                    if (isNoDataTileRequest && etag != null)
                                    {
                                        lock (_etagListLock)
                                        {
                                            if (!_etags.ContainsKey(requestMsg.RequestUri.Host))
                                            {
                                                _etags[requestMsg.RequestUri.Host] = new List<string>();
                                            }
                                            // Contains keeps each ETag once per host when several
                                            // no-data requests return the same value.
                                            if (!_etags[requestMsg.RequestUri.Host].Contains(etag))
                                            {
                                                _etags[requestMsg.RequestUri.Host].Add(etag);
                                            }
                                        }

                                        responseType = ResponseType.NoDataTile;
                                    }
                                    else if (isTileRequest && etag != null)
                                    {
                                        // Only read under the lock, since other requests may be
                                        // adding to the same host's list.
                                        bool isNoDataTile;
                                        lock (_etagListLock)
                                        {
                                            isNoDataTile = _etags.TryGetValue(requestMsg.RequestUri.Host, out var etagList) && etagList.Contains(etag);
                                        }
                                        if (isNoDataTile)
                                        {
                                            responseType = ResponseType.NoDataTile;
                                        }
                                    }

                                    // Assigned after the no-data checks, so a matching ETag on
                                    // data the engine already holds turns even a no-data tile into
                                    // a Cached response, and no body is read.
                                    if (request.Etag == etag && request.IsDataAlreadyCached)
                                    {
                                        responseType = ResponseType.Cached;
                                    }
                                    else
                                    {
                                        // Read before EnsureSuccessStatusCode so it is set even
                                        // when that call throws.
                                        mediaType = response.Content?.Headers.ContentType?.MediaType;
                                        // A non-success status throws here, and the general catch
                                        // turns it into ex with the status code already stored.
                                        var content = response.EnsureSuccessStatusCode().Content;
                                        try
                                        {
                                            if (content == null)
                                            {
                                                // Assigned rather than thrown, so the cancellation
                                                // filter on the outer catch does not apply and the
                                                // exception goes to the default response branch.
                                                ex = new TaskCanceledException(); // Treat a null response (cancellation) as a canceled exception (so no exceptions are thrown to the user)
                                            }
                                            else if (request is CoreFileRequest fileRequest)
                                            {
                                                await FileRequestHelper.DownloadAsync(fileRequest, content, (CancellationTokenSource)cancelTokenSource).ConfigureAwait(false);
                                            }
                                            else
                                            {
                                                // Getting the size from the content "Content-Length" header
                                                // instead of using the default initial stream size
                                                data = new ArrayPoolWriteStream(int.MaxValue, content.Headers.ContentLength ?? 256);
                                                // The body is copied fully before the response is
                                                // disposed, so HandleResponse never depends on the
                                                // network stream.
                                                await content.CopyToAsync(data).ConfigureAwait(false);
                                            }
                                        }
                                        finally
                                        {
                                            // With no request context the content is released
                                            // here; otherwise it stays with the response given to
                                            // the context.
                                            if (requestContext == null)
                                            {
                                                content?.Dispose();
                                            }
                                            else
                                            {
                                                requestContext.Response = response;
                                            }
                                        }
                                    }
                                }
                            }
                            finally
                            {
                                if (requestContext == null)
                                {
                                    // Dispose of the HttpResponseMessage when we don't need it anymore
                                    response?.Dispose();
                                }
                                else
                                {
                                    // requestContext takes ownership of the response
                                    requestContext.Response = response;
                                }
                            }
                        }
                    }
                }
            }
            catch (TaskCanceledException) when (cancelTokenSource.IsCancellationRequested)
            {
            }
            catch (Exception caughtException)
            {
                //Pass this exception back through handle response,
                //and later send to the core error channel
                ex = caughtException;
            }

            // A cancelled request is never handed back to the engine and is not disposed here; it
            // is only logged. Cancellation exceptions caught above leave ex null only when the
            // token was cancelled; otherwise, such as on a timeout, they are reported as errors.
            if (!cancelTokenSource.IsCancellationRequested)
            {
                try
                {
                    // The handling is wrapped so a failure inside an engine callback is logged as
                    // an error end with status -1 rather than escaping this async void method.
                    switch (responseType)
                    {
                        case ResponseType.NoDataTile:
                            // A length of -1 marks in the log that no data was passed on.
                            RequestMetrics.Log.RequestEnd(request.RequestId, -1, httpStatusCode, readFromCache, false);
                            ((CoreTileRequest)request).HandleResponseNoDataTile();
                            break;
                        case ResponseType.Cached:
                            RequestMetrics.Log.CachedResponse(request.RequestId);
                            request.HandleCachedResponse();
                            break;
                        default:
                            CoreClientReference clientReference = null;
                            // With an error the data passed on is either null or the server's
                            // error JSON, and the exception travels as a client reference.
                            if (ex != null)
                            {
                                var createClientReference = true;
                                if (ex is ArcGISWebException arcgisWebEx)
                                {
                                    // The exception's own response is disposed here because only
                                    // its JSON text is used after this point.
                                    arcgisWebEx.Response?.Dispose();
                                    var webExJson = arcgisWebEx.JsonResponse;
                                    // Any partial body is replaced by the error JSON, so the
                                    // engine receives the server's error description as the
                                    // response data.
                                    if (webExJson != null)
                                    {
                                        data?.Dispose();
                                        var bytes = Encoding.UTF8.GetBytes(webExJson); // should be using UTF-8, as per HTTP specification
                                        data = new ArrayPoolWriteStream(bytes.Length, bytes.Length);
                                        data.Write(bytes);
                                    }

                                    // Create an exception in C++ land when it's not going to cause HTTP exception
                                    if (arcgisWebEx.Code < 400 || arcgisWebEx.Code >= 600)
                                    {
                                        // We still want to return an array back though.
                                        // We don't need to create a ClientReference object in this case, it's a waste of memory.
                                        createClientReference = false;
                                    }
                                }
                                // Example: code 498 gets a client reference and is raised in the
                                // engine; code 200 passes only the JSON bytes with a null
                                // reference.
                                clientReference = createClientReference ? new CoreClientReference(ex) : null;
                            }
                            RequestMetrics.Log.RequestEnd(request.RequestId, data == null ? -1 : (int)data.Length, httpStatusCode, readFromCache, clientReference != null);
                            // The span points into the pooled stream's buffer, which is released
                            // after this call returns.
                            request.HandleResponse(data == null ? default(ReadOnlySpan<byte>) : data.GetBuffer(), etag ?? string.Empty, mediaType ?? string.Empty, httpStatusCode, clientReference, request.RequestContext);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Status -1 is logged because the real code is not known to have been
                    // delivered.
                    RequestMetrics.Log.RequestEnd(request.RequestId, -1, -1, readFromCache, true);
                }
                finally
                {
                    // The request is disposed only after a handler ran or failed, and only when no
                    // request context owns it.
                    if (requestContext == null)
                    {
                        request.Dispose();
                    }
                }
            }
            else
            {
                // A cancelled request gets no engine callback; only the response and the log are
                // handled.
                response?.Dispose();
                RequestMetrics.Log.RequestCancelled(request.RequestId);
            }
            // Released after the handlers ran, so the buffer handed to HandleResponse stays valid
            // for the whole call.
            if (requestContext == null)
            {
                data?.Dispose();
            }
            // Keeps the request and the token source reachable to the end, since the engine holds
            // the cancel callback registered at the start.
            GC.KeepAlive(request);
            GC.KeepAlive(cancelTokenSource);
        }

        /// <summary>
        /// Example: a=1, f=json, b=2 is returned as f=json, a=1, b=2; the input is enumerated
        /// twice, once per loop, each time the result is consumed.
        /// </summary>
        private static IEnumerable<KeyValuePair<string, string>> OrderParameters(IEnumerable<KeyValuePair<string, string>> parameters)
        {
            // Moves the 'f' (format) parameter to the front
            // this needs to be done in multiple passes otherwise it would result in "f" being
            // appended to the querystring more than once when existing request have the "f" parameter (example, "f=html")
            foreach (var pair in parameters)
            {
                if (pair.Key == "f")
                {
                    yield return pair;
                }
            }

            foreach (var pair in parameters)
            {
                if (pair.Key != "f")
                {
                    yield return pair;
                }
            }
        }

        /// <summary>
        /// Lets the engine's cancel callback trigger the token passed to HttpDispatcher and
        /// FileRequestHelper.
        /// </summary>
        private class RequestCancellationTokenSource : CancellationTokenSource, ICoreCallback_Request_CancelRequest
        {
            void ICoreCallback_Request_CancelRequest.CancelRequest()
            {
                Cancel();
            }
        }

        /// <summary>
        /// Attachments are added first, each as a part named by its parameter name; later parts are
        /// plain string values.
        /// </summary>
        private static HttpContent GetHttpContentForMultipartPost(IReadOnlyList<RequestAttachment> requestAttachments, IEnumerable<KeyValuePair<string, string>> parameterValues)
        {
            var content = new MultipartFormDataContent();

            var usedAttachmentNames = new List<string>(requestAttachments.Count);

            foreach (var attachment in requestAttachments)
            {
                content.Add(new RequestAttachmentHttpContent(attachment), attachment.ParameterName);
                usedAttachmentNames.Add(attachment.ParameterName);
            }

            foreach (var parameterValue in parameterValues)
            {
                // Example: an attachment named "file" and a parameter "file" produce only the
                // attachment part.
                if (usedAttachmentNames.Contains(parameterValue.Key))
                {
                    continue;
                }

                content.Add(new StringContent(parameterValue.Value),
                    parameterValue.Key);
            }

            return content;
        }

        /// <summary>
        /// Streams one attachment into a multipart body, using its in-memory bytes or else reading
        /// the file named by FileName.
        /// </summary>
        private class RequestAttachmentHttpContent : HttpContent
        {
            private RequestAttachment _attachment;
            private byte[] _data;

            /// <summary>
            /// Dropping the byte array lets it be collected even while the content object is still
            /// referenced.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                _data = null;
                base.Dispose(disposing);
            }

            public RequestAttachmentHttpContent(RequestAttachment attachment)
            {
                _attachment = attachment;
                _data = _attachment.Data;

                // When no length can be computed the part is sent without a Content-Length header.
                if (TryComputeLength(out var length))
                {
                    Headers.ContentLength = length;
                }

                var contentDisposition = new ContentDispositionHeaderValue("form-data")
                {
                    Name = $"\"{attachment.ParameterName}\"" // for when there's spaces in the string
                };

                // Only the file's own name, without directories, goes into the header, both as a
                // quoted filename and as the encoded FileNameStar form.
                if (!string.IsNullOrEmpty(attachment.FileName))
                {
                    var file = new FileInfo(_attachment.FileName);
                    var encodedFileName = $"\"{ToUtf8(file.Name)}\"";
                    contentDisposition.Parameters.Add(new NameValueHeaderValue("filename", encodedFileName));
                    contentDisposition.FileNameStar = file.Name;
                }

                Headers.ContentDisposition = contentDisposition;

                // A content type that fails to parse leaves the part without a Content-Type header
                // instead of failing the request.
                if (MediaTypeHeaderValue.TryParse(attachment.ContentType, out MediaTypeHeaderValue mediaType))
                {
                    Headers.ContentType = mediaType;
                }
            }

            /// <summary>
            /// Each UTF-8 byte becomes one char of the same value, so "é" (bytes C3 A9) becomes two
            /// chars, U+00C3 and U+00A9.
            /// </summary>
            private static string ToUtf8(string name)
            {
                var encoded = Encoding.UTF8.GetBytes(name);
                var utfBldr = new StringBuilder();

                foreach (var b in encoded)
                {
                    utfBldr.Append((char)b);
                }

                return utfBldr.ToString();
            }

            /// <summary>
            /// An existing file's size is checked before the in-memory bytes; null or empty bytes
            /// with no file give false and length 0.
            /// </summary>
            protected override bool TryComputeLength(out long length)
            {
                if (!string.IsNullOrEmpty(_attachment.FileName))
                {
                    var file = new FileInfo(_attachment.FileName);
                    if (file.Exists)
                    {
                        length = file.Length;
                        return true;
                    }
                }
                if (_data != null && _data.Length > 0)
                {
                    length = _data.Length;
                    return true;
                }
                length = 0;
                return false;
            }

            protected override async Task SerializeToStreamAsync(Stream stream, TransportContext context)
            {
                // In-memory bytes are preferred here; with neither bytes nor an existing file the
                // part is written with an empty body.
                if (_data != null && _data.Length != 0)
                {
                    await stream.WriteAsync(_data, 0, _data.Length);
                }
                else if (File.Exists(_attachment.FileName))
                {
                    using (var file = File.Open(_attachment.FileName, FileMode.Open, FileAccess.Read))
                    {
                        await file.CopyToAsync(stream);
                    }
                }
            }
        }

        /// <summary>
        /// Normal passes the body, error or status to HandleResponse; NoDataTile and Cached use
        /// their own engine callbacks and pass no data.
        /// </summary>
        private enum ResponseType
        {
            Normal = 0,
            NoDataTile = 1,
            Cached = 2
        }
    }
}
