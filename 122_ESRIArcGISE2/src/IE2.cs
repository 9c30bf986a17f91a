// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    /// <summary>
    /// Declares the IE2 COM vtable: calls to process or stop a task context, add a layer
    /// description, show a message box, write log or debug text, and open the modal managers.
    /// Because the interface is InterfaceIsIUnknown, methods bind by position, so reordering or
    /// inserting members shifts every later slot.
    /// </summary>
    [ComImport]
    [Guid("A77A5046-4B58-4F7F-8AE4-1B8B034CAF70")]
    [TypeLibType(TypeLibTypeFlags.FDual)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IE2
    {
        void ProcessTask([MarshalAs(UnmanagedType.Interface)] IE2TaskContext pTaskContext, esriE2TaskExecution eTaskExecution);
        void StopTask([MarshalAs(UnmanagedType.Interface)] IE2TaskContext pTaskContext);
        /// <summary>
        /// Returns the message box's outcome as an int. Type selects an esriE2MessageBoxType.
        /// </summary>
        int MessageBox([MarshalAs(UnmanagedType.BStr)] string bsMessage, [MarshalAs(UnmanagedType.BStr)] string bsTitle, esriE2MessageBoxType Type);
        void AddLayer([MarshalAs(UnmanagedType.Interface)] IE2LayerDescription pLayerDescription, bool bIsResult);
        void OnIdle();
        void WriteDebugString([MarshalAs(UnmanagedType.BStr)] string bsTimerInfo);
        void RefreshSettings();
        void ManageTasksDoModal();
        void ManageLayersDoModal();
        void E2WriteToLog([MarshalAs(UnmanagedType.BStr)] string message);
        /// <summary>
        /// StopTask takes no reason, while this variant and StopAllTasks pass an
        /// esriE2TaskStopReason.
        /// </summary>
        void StopTaskWithReason([MarshalAs(UnmanagedType.Interface)] IE2TaskContext pTaskContext, esriE2TaskStopReason StopReason);
        void StopAllTasks(esriE2TaskStopReason StopReason);
    }
}
