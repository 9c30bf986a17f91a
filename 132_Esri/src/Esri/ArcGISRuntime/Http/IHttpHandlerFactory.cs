using System.Net.Http;

namespace Esri.ArcGISRuntime.Http
{
	/// <summary>
	/// Factory to create new http handlers
	/// </summary>
	internal interface IHttpHandlerFactory
	{
		/// <summary>
		/// Create a new Http Handler for use
		/// </summary>
		HttpMessageHandler CreateHandler();
	}
}
