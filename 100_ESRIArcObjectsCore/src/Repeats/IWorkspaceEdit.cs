/*
 * Declares the COM calls of a workspace edit session: starting and stopping it, bracketing edit
 * operations that can be aborted, undone or redone, switching undo and redo on or off, and
 * querying state. Every call binds by vtable slot, so the thirteen members must keep this order.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("995D5C92-15C6-11D2-89ED-006097AFF44E"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IWorkspaceEdit
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartEditing(bool withUndoRedo);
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
        /// HasUndos, HasRedos and HasEdits return their answer through a ref bool rather than a
        /// return value. Callers pass an initialized variable and read it after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void HasUndos(ref bool pHasUndos);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UndoEditOperation();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void HasRedos(ref bool pHasRedos);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RedoEditOperation();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnableUndoRedo();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DisableUndoRedo();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void HasEdits(ref bool pHasEdits);
    }
}
