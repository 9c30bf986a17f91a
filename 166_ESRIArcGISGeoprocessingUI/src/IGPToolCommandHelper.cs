// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geoprocessing;

namespace ESRI.ArcGIS.GeoprocessingUI
{
    /// <summary>
    /// The interface is IUnknown-bound and OLE Automation compatible. COM resolves SetToolByName,
    /// the Tool getter and Invoke by position, so their order must stay as written.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("04C642BB-0612-4815-B815-85D03729D28C"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGPToolCommandHelper
    {
        /// <summary>
        /// Both names cross as BSTRs: the toolbox name first, then the tool name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetToolByName([In, MarshalAs(UnmanagedType.BStr)] string toolboxName, [In, MarshalAs(UnmanagedType.BStr)] string toolName);
        IGPTool Tool { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// parameters goes in as an IArray interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Invoke([In, MarshalAs(UnmanagedType.Interface)] IArray parameters);
    }
}
