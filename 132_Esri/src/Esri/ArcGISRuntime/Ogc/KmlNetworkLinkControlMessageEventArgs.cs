using System;

namespace Esri.ArcGISRuntime.Ogc
{
	/// <summary>Indicates an update to the messages posted to the user when loading KML network links.</summary>
	public sealed class KmlNetworkLinkControlMessageEventArgs : EventArgs
	{
		/// <summary>Initializes a new KmlNetworkLinkControlMessageEventArgs typed event argument.</summary>
		/// <param name="message">The message that informs the user of the status of a KML network link.</param>
		internal KmlNetworkLinkControlMessageEventArgs(string message) { }
	}
}
