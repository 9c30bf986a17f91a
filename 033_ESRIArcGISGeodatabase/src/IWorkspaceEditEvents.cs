/*
 * Declares seven edit notifications, one for each start, stop, abort, undo and redo call named in
 * IWorkspaceEdit, in the slot order the native event source calls them. Only OnStartEditing and
 * OnStopEditing carry data, a bool matching the withUndoRedo and saveEdits arguments of those
 * calls.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase;

[ComImport]
[Guid("0B437962-89F9-11D4-8B5F-000000000000")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
public interface IWorkspaceEditEvents
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    void OnStartEditing([In] bool withUndoRedo);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void OnStopEditing([In] bool saveEdits);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void OnStartEditOperation();

    [MethodImpl(MethodImplOptions.InternalCall)]
    void OnAbortEditOperation();

    [MethodImpl(MethodImplOptions.InternalCall)]
    void OnStopEditOperation();

    [MethodImpl(MethodImplOptions.InternalCall)]
    void OnUndoEditOperation();

    [MethodImpl(MethodImplOptions.InternalCall)]
    void OnRedoEditOperation();
}
