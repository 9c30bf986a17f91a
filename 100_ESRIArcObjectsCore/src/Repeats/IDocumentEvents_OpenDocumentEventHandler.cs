/*
 * Handler for IDocumentEvents.OpenDocument: no arguments, no return value.
 */
namespace ESRI.ArcObjects.Core
{
    using System.Runtime.InteropServices;

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IDocumentEvents_OpenDocumentEventHandler();
}
