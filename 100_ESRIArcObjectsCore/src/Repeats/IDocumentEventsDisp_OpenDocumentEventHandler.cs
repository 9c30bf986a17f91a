/*
 * Handler type for the dispatch OpenDocument event, returning bool.
 */
namespace ESRI.ArcObjects.Core
{
    using System.Runtime.InteropServices;

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool IDocumentEventsDisp_OpenDocumentEventHandler();
}
