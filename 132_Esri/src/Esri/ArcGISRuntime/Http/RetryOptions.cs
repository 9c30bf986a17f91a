/*
 * Internal retry choices, declared without [Flags].
 */
using System.Net.Http;
using System.Runtime.CompilerServices;

namespace Esri.ArcGISRuntime.Http
{
	internal enum RetryOptions
	{
		None = 0,
		RetryGettingCredentials = 1,
		WithAutomaticCertificates = 2
	}
}
