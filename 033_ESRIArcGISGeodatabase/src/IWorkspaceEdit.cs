/*
 * Controls an edit session on a native workspace: starting and stopping editing, with or without
 * undo and redo, and grouping changes into edit operations that can be started, stopped, aborted,
 * undone or redone. Three queries report undo, redo and pending-edit state.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase;

[ComImport]
[Guid("995D5C92-15C6-11D2-89ED-006097AFF44E")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
public interface IWorkspaceEdit
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    void StartEditing(bool withUndoRedo);

    /// <summary>
    /// saveEdits is passed to the native call, which decides whether the session's changes are
    /// kept.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void StopEditing([In] bool saveEdits);

    [MethodImpl(MethodImplOptions.InternalCall)]
    bool IsBeingEdited();

    [MethodImpl(MethodImplOptions.InternalCall)]
    void StartEditOperation();

    [MethodImpl(MethodImplOptions.InternalCall)]
    void StopEditOperation();

    [MethodImpl(MethodImplOptions.InternalCall)]
    void AbortEditOperation();

    /// <summary>
    /// The answer comes back through the [In][Out] ref bool rather than as a return value, so the
    /// caller's variable is overwritten with it; HasRedos and HasEdits work the same way.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void HasUndos([In][Out] ref bool HasUndos);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void UndoEditOperation();

    [MethodImpl(MethodImplOptions.InternalCall)]
    void HasRedos([In][Out] ref bool HasRedos);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void RedoEditOperation();

    /// <summary>
    /// EnableUndoRedo and DisableUndoRedo take no arguments and switch undo support for the session
    /// apart from the flag given to StartEditing.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void EnableUndoRedo();

    [MethodImpl(MethodImplOptions.InternalCall)]
    void DisableUndoRedo();

    [MethodImpl(MethodImplOptions.InternalCall)]
    void HasEdits([In][Out] ref bool HasEdits);
}
