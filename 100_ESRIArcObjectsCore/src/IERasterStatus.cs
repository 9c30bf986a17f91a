/*
 * Declares a COM status interface that takes task names as BSTR strings, a completion value as a
 * double, and a boolean cancel query with a reset. Member order fixes the vtable layout.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
      [ComImport]
      [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
      [GuidAttribute("CE4BCC80-2758-11D3-80CE-00500462E955")]
      [TypeLibTypeAttribute(TypeLibTypeFlags.FOleAutomation)]
      public interface IERasterStatus
      {
          void UpdateTaskName([In] [MarshalAs(UnmanagedType.BStr)] string new_task);

          bool QueryCancel();

          void UpdateTaskStatus([In] [MarshalAs(UnmanagedType.BStr)] string taskname, [In] double percent_finished);

          void ResetCancel();
      }
}
