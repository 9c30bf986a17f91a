/*
 * Handler type for the dispatch ActiveViewChanged event, hidden from COM.
 */
namespace ESRI.ArcObjects.Core
{
    using System.Runtime.InteropServices;

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool IDocumentEventsDisp_ActiveViewChangedEventHandler();
}
