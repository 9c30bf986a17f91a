/*
 * Delegate matching IWorkspaceEditEvents.OnStartEditing and passing its withUndoRedo flag;
 * ComVisible(false) hides it from COM.
 */
namespace ESRI.ArcObjects.Core
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IWorkspaceEditEvents_OnStartEditingEventHandler([In] bool withUndoRedo);
}
