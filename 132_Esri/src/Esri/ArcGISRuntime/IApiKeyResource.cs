/*
 * Marks a resource that carries its own API key.
 */
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime
{
	public interface IApiKeyResource
	{
		/// <summary>
		/// Both readable and writable.
		/// </summary>
		string ApiKey { get; set; }
	}
}
