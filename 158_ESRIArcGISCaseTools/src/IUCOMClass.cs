// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.CaseTools
{
    /// <summary>
    /// Describes one COM class: its CLSID as a system UID, a boolean flag named IsESRIClass, a
    /// property set, and its child classes.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("739A156F-DCD0-49B7-9422-2BB203E081E8"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IUCOMClass
    {
        ESRI.ArcGIS.esriSystem.UID CLSID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Children is an IEnumUCOMClass, so the classes form a tree. A caller walks it by calling
        /// Next on each node's Children and recursing into every child returned.
        /// </summary>
        IEnumUCOMClass Children { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        bool IsESRIClass { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        ESRI.ArcGIS.esriSystem.IPropertySet PropertySet { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
