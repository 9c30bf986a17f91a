// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Three get-only bool properties with no MethodImpl or DispId attributes; their declaration
    /// order fixes their vtable slots.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("25AB0FD5-2419-4E0F-9697-E278839E94C3"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDatasetEditInfo
    {
        /// <summary>
        /// CanUndo and CanRedo are separate flags read one call at a time.
        /// </summary>
        bool CanUndo { get; }
        bool CanRedo { get; }
        /// <summary>
        /// CanEdit is read the same way and is independent of the other two flags.
        /// </summary>
        bool CanEdit { get; }
    }
}
