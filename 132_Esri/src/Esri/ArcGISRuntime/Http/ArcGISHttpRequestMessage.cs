using System.Net.Http;
using System.Net.Http.Headers;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Http
{
  /// <summary>
  /// Represents an HTTP request for an item from an ArcGIS Online or a Portal for ArcGIS site that is secured
  /// by the portal and required sign-in. 
  /// </summary>
  public class ArcGISHttpRequestMessage:HttpRequestMessage
  {
		/// <summary>
		/// A message handler carried along with the request. Nothing in this type reads it.
		/// </summary>
		public System.Net.Http.HttpMessageHandler Handler
		{
			get;
			set;
		}
  }
}
