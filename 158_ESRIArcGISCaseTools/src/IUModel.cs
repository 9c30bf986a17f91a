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
    /// Entry point to an opened model: name, version, two flags, workspace, a Save method and an
    /// event listener slot.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0882F256-2673-4164-B1AC-4D053A141CFE"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IUModel
    {
        /// <summary>
        /// Read-write; a managed object implementing IUModelEvents can be assigned, and the runtime
        /// wraps it so native code can call ObjectRead on it.
        /// </summary>
        IUModelEvents EventListener { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Returns nothing; a failed HRESULT from Save is raised as an exception rather than
        /// returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Save();
        bool SchemaWasCreated { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        bool UseModelNames { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        esriUMLModelVersion Version { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        IUWorkspace Workspace { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
