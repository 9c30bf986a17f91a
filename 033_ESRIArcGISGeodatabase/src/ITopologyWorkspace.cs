// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.Geodatabase
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// A workspace whose topologies can be opened by name.
    /// </summary>
    [Guid("5ce44269-d624-4088-9a40-f5dc8482a5e2")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITopologyWorkspace
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ITopology OpenTopology([In()] [MarshalAs(UnmanagedType.BStr)] string Name);
    }
}
