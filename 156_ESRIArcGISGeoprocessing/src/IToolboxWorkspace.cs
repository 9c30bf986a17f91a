// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geoprocessing
{
    /// <summary>
    /// Exposes a workspace's toolboxes as a read-only IEnumGPToolboxName; casting an IWorkspace to
    /// it queries the object for this GUID and throws InvalidCastException if unsupported.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("8987AC19-ACBE-46D3-A788-BC80F5CD85E1"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IToolboxWorkspace
    {
        IEnumGPToolboxName ToolboxNames { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
