/*
 * Defines the delegate for KML network link events, taking the sender and event arguments.
 */
namespace Esri.ArcGISRuntime.Layers
{
    internal delegate void KmlNetworkLinkEventHandler(object source, KmlNetworkLinkEventArgs e);
}
