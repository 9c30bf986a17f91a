/*
 * Lets a caller take part in sending an HTTP request.
 */
using Esri.ArcGISRuntime.Security;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.Http
{
	/// <summary>
	/// An implementation can send the message through invoker.SendAsync with the same token or
	/// return its own response.
	/// </summary>
	public interface IHttpMessageInterceptor
	{
		Task<HttpResponseMessage> SendAsync(HttpMessageInvoker invoker, HttpRequestMessage message, CancellationToken cancellationToken);
	}
}
