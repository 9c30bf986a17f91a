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

		/// <summary>Creates an empty request.</summary>
		public ArcGISHttpRequestMessage()
		{
		}

		/// <summary>
		/// Creates a request; isCore marks the requests the native core asks for, isFromCloudItem
		/// the tile and scene requests of a cloud item.
		/// </summary>
		internal ArcGISHttpRequestMessage(HttpMethod method, string requestUri, bool isCore, bool isFromCloudItem = false)
			: this(method, new System.Uri(requestUri, System.UriKind.RelativeOrAbsolute), isCore, isFromCloudItem)
		{
		}

		internal ArcGISHttpRequestMessage(HttpMethod method, System.Uri requestUri, bool isCore, bool isFromCloudItem = false)
			: base(method, requestUri)
		{
			IsCore = isCore;
			IsFromCloudItem = isFromCloudItem;
		}

		/// <summary>True for a request the native core asked for.</summary>
		internal bool IsCore { get; }

		/// <summary>True for a tile or scene request of a cloud item.</summary>
		internal bool IsFromCloudItem { get; }

		/// <summary>True once the server asked for https; the request then stays on https.</summary>
		internal bool IsSslRequired { get; set; }

		/// <summary>The API key the request is sent with, if any.</summary>
		internal string? ApiKey { get; set; }
  }
}
