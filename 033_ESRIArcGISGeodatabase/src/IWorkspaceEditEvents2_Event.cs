// Written from its callers.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Maps workspace edit callbacks to managed events through add and remove pairs, which the
    /// attribute tells the CLR IWorkspaceEditEvents2_EventProvider implements. The pairs cover
    /// starting and stopping editing, starting, aborting, stopping, undoing and redoing edit
    /// operations, and a begin-stop-editing callback.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(IWorkspaceEditEvents2), typeof(IWorkspaceEditEvents2_EventProvider))]
    public interface IWorkspaceEditEvents2_Event
    {
        /// <summary>
        /// The first seven pairs take the IWorkspaceEditEvents delegate types with the _2 suffix,
        /// which are distinct types from those without it.
        /// </summary>
        void add_OnStartEditing(IWorkspaceEditEvents_OnStartEditingEventHandler_2 A_1);
        void remove_OnStartEditing(IWorkspaceEditEvents_OnStartEditingEventHandler_2 A_1);
        void add_OnStopEditing(IWorkspaceEditEvents_OnStopEditingEventHandler_2 A_1);
        void remove_OnStopEditing(IWorkspaceEditEvents_OnStopEditingEventHandler_2 A_1);
        void add_OnStartEditOperation(IWorkspaceEditEvents_OnStartEditOperationEventHandler_2 A_1);
        void remove_OnStartEditOperation(IWorkspaceEditEvents_OnStartEditOperationEventHandler_2 A_1);
        void add_OnAbortEditOperation(IWorkspaceEditEvents_OnAbortEditOperationEventHandler_2 A_1);
        void remove_OnAbortEditOperation(IWorkspaceEditEvents_OnAbortEditOperationEventHandler_2 A_1);
        void add_OnStopEditOperation(IWorkspaceEditEvents_OnStopEditOperationEventHandler_2 A_1);
        void remove_OnStopEditOperation(IWorkspaceEditEvents_OnStopEditOperationEventHandler_2 A_1);
        void add_OnUndoEditOperation(IWorkspaceEditEvents_OnUndoEditOperationEventHandler_2 A_1);
        void remove_OnUndoEditOperation(IWorkspaceEditEvents_OnUndoEditOperationEventHandler_2 A_1);
        void add_OnRedoEditOperation(IWorkspaceEditEvents_OnRedoEditOperationEventHandler_2 A_1);
        void remove_OnRedoEditOperation(IWorkspaceEditEvents_OnRedoEditOperationEventHandler_2 A_1);
        /// <summary>
        /// Only this last pair takes a delegate named for IWorkspaceEditEvents2 itself, for the
        /// begin-stop-editing callback.
        /// </summary>
        void add_OnBeginStopEditing(IWorkspaceEditEvents2_OnBeginStopEditingEventHandler A_1);
        void remove_OnBeginStopEditing(IWorkspaceEditEvents2_OnBeginStopEditingEventHandler A_1);
    }
}
