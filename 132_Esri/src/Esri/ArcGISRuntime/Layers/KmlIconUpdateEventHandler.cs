/*
 * Defines the delegate signature for KML icon update events, taking the sender and event
 * arguments.
 */
namespace Esri.ArcGISRuntime.Layers
{
    internal delegate void KmlIconUpdateEventHandler(object source, KmlIconUpdateEventArgs e);
}
