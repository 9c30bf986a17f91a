// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Exposes a session's settings as COM properties. The table objects, the session ID and the
    /// two workspaces are read-only. The name, version, user name, default check types, three bool
    /// flags, the duplicates option and the properties ID can be set. Each getter and setter takes
    /// its own vtable slot in declared order, so properties must not be reordered.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D5231695-9759-4101-9364-97E28661C1C4"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevSession
    {
        IRevTable RevTable { [return: MarshalAs(UnmanagedType.Interface)] get; }
        int SessionID { get; }
        string SessionName { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        IRevTableWriter TableWriter { [return: MarshalAs(UnmanagedType.Interface)] get; }
        string Version { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        string UserName { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        IWorkspace ReviewerTableWorkspace { [return: MarshalAs(UnmanagedType.Interface)] get; }
        IStringArray DefaultCheckTypes { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        bool CreateGeometryError { get; [param: In] set; }
        reviewerWriteDuplicatesOptions WriteDuplicates { get; [param: In] set; }
        int RevTablePropertiesID { get; set; }
        IWorkspace ReviewerAdminTableWorkspace { get; }
        bool ContinueIfCheckFails { get; set; }
        bool ContinueOnDefaultFailure { get; set; }
        /// <summary>
        /// Read-only; returns the IRevCustomFieldEnum that holds IRevErrorCustomField entries.
        /// </summary>
        IRevCustomFieldEnum CustomFields { get; }
    }
}
