/*
 * Manages native top-level results and their task contexts by index. It fetches, finds, removes
 * and clears entries, finds a result's parent, builds result info, and shows or hides the result
 * window.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    [ComImport()]
    [Guid("44E1FB35-B3F0-40F7-AD90-BEC002868DCB")]
    [TypeLibType(TypeLibTypeFlags.FDual)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IE2ResultManager
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        IE2Result GetTopLevelResult([In] int index);

        [return: MarshalAs(UnmanagedType.Interface)]
        IE2TaskContext GetTaskContext([In] int index);

        void Remove([In] int index);

        void RemoveAllResults();

        void ShowWindow();

        void HideWindow();

        /// <summary>
        /// Returns an int for the given result. The native side decides what it returns when the
        /// result is absent.
        /// </summary>
        int FindResult([In, MarshalAs(UnmanagedType.Interface)] IE2Result pResult);

        int FindTaskContext([In, MarshalAs(UnmanagedType.Interface)] IE2TaskContext pTaskContext);

        [return: MarshalAs(UnmanagedType.Interface)]
        IE2Result FindParentResult([In, MarshalAs(UnmanagedType.Interface)] IE2Result pResult);

        /// <summary>
        /// Builds an IE2ResultInfo for the given result object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IE2ResultInfo CreateResultInfo([In, MarshalAs(UnmanagedType.Interface)] IE2Result pResult);
    }
}
