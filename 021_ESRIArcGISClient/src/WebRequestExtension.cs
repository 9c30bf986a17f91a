/*
 * Wraps the event-based WebRequest in a Task. The Completed event and token cancellation each try
 * to settle one TaskCompletionSource, and whichever comes first wins because later Try calls are
 * ignored.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace ESRI.ArcGIS.Client
{
	internal static class WebRequestExtension
	{
		public static Task<ResultObject> BeginRequestAsync(this WebRequest webRequest, bool streamResult, CancellationToken cancellationToken, System.Net.ICredentials credentials = null, System.Security.Cryptography.X509Certificates.X509Certificate clientCertificate = null)
		{
			var tcs = new TaskCompletionSource<ResultObject>();

			EventHandler<WebRequest.RequestEventArgs> completedHandler = null;
			completedHandler = (s, e) =>
				{
					// The handler detaches itself so it settles this task only once.
					webRequest.Completed -= completedHandler;

					if (e.Cancelled || cancellationToken.IsCancellationRequested)
						tcs.TrySetCanceled();
					else if (e.Error != null)
						tcs.TrySetException(e.Error);
					else
						tcs.TrySetResult(new ResultObject { ResultString = e.Result, ResultStream = e.ResultStream, ResponseHeaders = e.ResponseHeaders });
				};

			if (cancellationToken.CanBeCanceled)
				cancellationToken.Register(() =>
				                           	{
				                           		tcs.TrySetCanceled();
				                           		webRequest.Completed -= completedHandler;
				                           		webRequest.CancelAsync();
				                           	});

			webRequest.Completed += completedHandler;
			
			// The handler is attached before either begin call, so a completion raised during that
			// call is still caught.
			if(streamResult)
			    webRequest.BeginDownload(null, credentials, clientCertificate);
            else
                webRequest.BeginRequest(null, credentials, clientCertificate);

            return tcs.Task;
		}
	}
}
