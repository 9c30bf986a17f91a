/*
 * Sends HTTP requests through the Android message handler. When a send fails with a Java socket
 * exception whose message contains "Socket closed", the same request is sent one more time. Any
 * other Java I/O failure, or a second failure, is rethrown as an HttpRequestException that wraps
 * the Java exception.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Java.IO;
using Xamarin.Android.Net;

namespace Esri.ArcGISRuntime.Http
{
	// Retries a request once when the underlying socket was closed unexpectedly
	internal sealed class NativeHttpMessageHandler : AndroidMessageHandler
	{
		protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
		{
			return SendAsync(request, cancellationToken, false);
		}

		async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken, bool isRetry)
		{
			try
			{
				return await base.SendAsync(request, cancellationToken).ConfigureAwait(false);
			}
			catch (IOException e)
			{
				// Work-around for https://github.com/xamarin/xamarin-android/issues/4383
				if (!isRetry && e is Java.Net.SocketException && e.Message != null && e.Message.Contains("Socket closed"))
				{
					// Passing true as isRetry means this nested call cannot retry again, so there
					// are at most two attempts per request.
					return await SendAsync(request, cancellationToken, true).ConfigureAwait(false);
				}

				throw new HttpRequestException(e.Message, e);
			}
		}
	}
}
