using System;
using System.Net.Http;
using System.Runtime.CompilerServices;

namespace Esri.ArcGISRuntime.Http
{
	/// <summary>
	/// Options that represent desired handler outcomes for an HTTP request. Multiple options can be combined
	/// with the '|' (or) operator.
	/// </summary>
	[Flags]
	internal enum HandlerOptions
	{
		/// <summary>
		/// The default set of options (no special requirements)
		/// </summary>
		None = 0,

		/// <summary>
		/// Do not allow the server to challenge the client for credentials
		/// </summary>
		DoNotChallenge = 1,

		/// <summary>
		/// Avoid automatically sending the system's default credentials
		/// </summary>
		SuppressDefaultCredentials = 2,

		/// <summary>
		/// This request is part of the token-generation process
		/// </summary>
		IsGeneratingToken = 4,

		/// <summary>
		/// Avoid refreshing an expired token
		/// </summary>
		DoNotRefreshToken = 8
	}
}
