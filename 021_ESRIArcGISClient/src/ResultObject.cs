/*
 * Carries one finished web response: its text body, its stream body and its headers.
 */
using System.Net;
using System.Security.Cryptography.X509Certificates;

namespace ESRI.ArcGIS.Client
{
	internal sealed class ResultObject
	{
		public string ResultString { get; set; }
		public System.IO.Stream ResultStream { get; set; }
		public WebHeaderCollection ResponseHeaders { get; set; }
	}
}
