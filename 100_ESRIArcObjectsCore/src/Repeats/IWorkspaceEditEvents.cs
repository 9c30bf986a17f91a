/*
 * Declares the sink methods for edit events on a workspace. Each has a delegate type in this
 * namespace with the same parameters. OnStartEditing and OnStopEditing carry a bool, and the five
 * edit-operation methods carry none.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("0B437962-89F9-11D4-8B5F-000000000000"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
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
}
