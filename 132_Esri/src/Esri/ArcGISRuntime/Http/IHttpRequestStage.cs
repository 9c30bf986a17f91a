using System.Net.Http;

namespace Esri.ArcGISRuntime.Http
{
	/// <summary>
	/// A stage hooks into handler setup, request setup and the response error check.
	/// </summary>
	internal interface IHttpRequestStage
	{
		/// <summary>
		/// Configures a new handler for the stage
		/// </summary>
		void ConfigureNewHandler(HttpMessageHandler handler, HttpClientRequirements reqs);

		/// <summary>
		/// Configures a request for the stage
		/// </summary>
		void ConfigureRequest(HttpState state);

		/// <summary>
		/// Checks for errors in the response
		/// </summary>
		bool CheckForResponseErrors(HttpState state);
	}
}
