/*
 * Delegate matching IWorkspaceEditEvents.OnAbortEditOperation, hidden from COM by
 * ComVisible(false).
 */
namespace ESRI.ArcObjects.Core
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IWorkspaceEditEvents_OnAbortEditOperationEventHandler();
}
