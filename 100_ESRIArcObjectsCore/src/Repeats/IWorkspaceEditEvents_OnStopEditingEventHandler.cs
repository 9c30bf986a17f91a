/*
 * Delegate matching IWorkspaceEditEvents.OnStopEditing and passing its saveEdits flag;
 * ComVisible(false) hides it from COM.
 */
namespace ESRI.ArcObjects.Core
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IWorkspaceEditEvents_OnStopEditingEventHandler([In] bool saveEdits);
}
