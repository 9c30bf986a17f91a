// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    /// <summary>
    /// Declares administrative calls: shutting down task threads, opening, closing and saving
    /// documents, aborting a task by its full assembly name, and reading a config setting. The
    /// interface is IUnknown-based, so member order sets the slots.
    /// </summary>
    [ComImport]
    [Guid("0ED5AB96-CD12-4518-B9E7-EE90F2999888")]
    [TypeLibType(TypeLibTypeFlags.FDual)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IE2Admin
    {
        void ShutdownTaskThreads();
        void DocumentOpen([MarshalAs(UnmanagedType.BStr)] string sFilename);
        void DocumentClose();
        void DocumentSave();
        void DocumentSaveAs([MarshalAs(UnmanagedType.BStr)] string sFilename);
        void AbortNetTask([MarshalAs(UnmanagedType.BStr)] string bsTaskFullAssemblyName, esriE2TaskStopReason StopReason);
        /// <summary>
        /// The setting comes back as a VARIANT, marshalled to object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetConfigSetting([MarshalAs(UnmanagedType.BStr)] string settingName);
    }
}
