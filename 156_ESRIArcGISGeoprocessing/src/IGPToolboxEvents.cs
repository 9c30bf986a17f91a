// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Geoprocessing
{
    /// <summary>
    /// Declares handlers for changes to a toolbox as a whole, such as deletion or renaming, and for
    /// changes to single tools: added, deleted, stored or changed in state. Each tool callback
    /// receives the affected IGPTool, so a handler can read its ParameterInfo. Members of an
    /// IUnknown-based interface are called by vtable slot in declaration order, so reordering or
    /// inserting methods would send calls to the wrong handler.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("8748E1D9-0CDC-4B87-9EC8-C9A2CB82437E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGPToolboxEvents
    {
        /// <summary>
        /// Takes no arguments, so a handler has to know which toolbox it was attached to.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnToolboxDeleted();

        /// <summary>
        /// Both names are in-only BSTRs, old before new; swapping them in this signature would
        /// reverse them for every caller without any error.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnToolboxRenamed([System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string oldName, [System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string newName);

        /// <summary>
        /// OnToolAdded, OnToolDeleted, OnToolStored and OnToolStateChanged share one shape: a
        /// single in-only IGPTool pointer for the tool concerned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnToolAdded([System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geoprocessing.IGPTool Tool);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnToolDeleted([System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geoprocessing.IGPTool Tool);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnToolStored([System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geoprocessing.IGPTool Tool);

        /// <summary>
        /// Last vtable slot; new callbacks can only be appended after it without shifting the slots
        /// existing implementers rely on.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnToolStateChanged([System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geoprocessing.IGPTool Tool);
    }
}
