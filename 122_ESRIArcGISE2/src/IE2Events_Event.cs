// Written from its callers.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    /// <summary>
    /// Exposes the four IE2Events callbacks as .NET events. The runtime routes each add and remove
    /// through IE2Events_EventProvider, whose Finalize releases the connection point under a lock.
    /// </summary>
    [ComEventInterface(typeof(IE2Events), typeof(IE2Events_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IE2Events_Event
    {
        event IE2Events_OnDocumentOpenEventHandler OnDocumentOpen;
        event IE2Events_OnDocumentCloseEventHandler OnDocumentClose;
        event IE2Events_OnViewChangedEventHandler OnViewChanged;
        event IE2Events_OnSkinChangedEventHandler OnSkinChanged;
    }
}
