/*
 * Attachment entry that can download its own content from a feature service. It keeps the service
 * address, the parent object ID, an optional HTTP handler and an optional token, builds the
 * download address on first use, and streams the response body.
 */
namespace Esri.ArcGISRuntime.Data
{
	public sealed class OnlineAttachmentInfoItem : AttachmentInfoItem
	{
		#region Fields and Constructors
		private RuntimeCoreNet.CoreFeatureSource m_CoreFeatureSource = null;
		private string m_ServiceUri;
		private long m_ObjectID;
		private System.Uri m_Uri = null;
		private System.Net.Http.HttpMessageHandler m_HttpMessageHandler;
		private string m_Token;

		internal OnlineAttachmentInfoItem(AttachmentInfoItem attachmentInfoItem, RuntimeCoreNet.CoreFeatureSource coreFeatureSource, string serviceUri, long objectID, System.Net.Http.HttpMessageHandler httpMessageHandler = null, string token = null)
			: base(attachmentInfoItem)
		{
			m_CoreFeatureSource = coreFeatureSource;
			m_ServiceUri = serviceUri;
			m_ObjectID = objectID;
			m_HttpMessageHandler = httpMessageHandler;
			m_Token = token;
		}
		#endregion

		#region Uri
		public System.Uri Uri
		{
			get
			{
				// The address is built once and cached. A blank service address returns null and
				// caches nothing. Example: service address S, object 7 and attachment ID 3 give
				// S/7/attachments/3, then token=... is appended after "?", or after "&" if the
				// string already contains "?".
				if (m_Uri == null)
				{
					if (string.IsNullOrWhiteSpace(m_ServiceUri))
						return null;

					// build uri
					string uri = string.Format(
						"{0}/{1}/attachments/{2}",
						m_ServiceUri,
						m_ObjectID,
						this.ID);

					// append token if we have one
					if (!string.IsNullOrWhiteSpace(m_Token))
						uri = string.Format("{0}{1}token={2}", uri, uri.Contains("?") ? "&" : "?", m_Token);

					// create the Uri
					m_Uri = new System.Uri(uri);
				}
				return m_Uri;
			}
		}
		#endregion

		#region GetDataAsync
		/// <summary>
		/// Returns Stream.Null when no address can be built. It also returns Stream.Null when the
		/// request, the status check or the read throws, because every exception is swallowed; a
		/// non-success status becomes one via EnsureSuccessStatusCode.
		/// </summary>
		public override async System.Threading.Tasks.Task<System.IO.Stream> GetDataAsync()
		{
			// if we don't have a Uri, return
			if (this.Uri == null)
				return System.IO.Stream.Null;

			// create the client
			Esri.ArcGISRuntime.Http.ArcGISHttpClient client = new Http.ArcGISHttpClient(m_HttpMessageHandler);

			try
			{
				// get the response
				System.Net.Http.HttpResponseMessage response = await client.GetOrPostAsync(this.Uri.OriginalString, null, System.Threading.CancellationToken.None, completionOption: System.Net.Http.HttpCompletionOption.ResponseHeadersRead).ConfigureAwait(false);
				response.EnsureSuccessStatusCode();
				System.Net.Http.HttpContent content = response.Content;

				// return data
				return await content.ReadAsStreamAsync();
			}
			catch { }

			// didn't work
			return System.IO.Stream.Null;
		}
		#endregion
	}
}
