// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geoprocessing
{
    /// <summary>
    /// Exposes a tool's ParameterInfo as a read-only IArray interface pointer; IGPToolboxEvents
    /// passes IGPTool objects to its tool callbacks, so handlers reach parameters through here.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("8B2A5EAB-896C-43B6-BF0A-05365DA410F8"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGPTool
    {
        ESRI.ArcGIS.esriSystem.IArray ParameterInfo { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
