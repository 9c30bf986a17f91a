/*
 * Declares a COM interface with a property giving the default scratch workspace and a method
 * creating a new one; the order of declaration fixes each member's native vtable slot.
 */
namespace ESRI.ArcGIS.Geodatabase
{
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("06DC8E4B-951C-11D2-AE75-080009EC732A")]
    public interface IScratchWorkspaceFactory
    {
        [DispId(0x60010000)]
        IWorkspace DefaultScratchWorkspace { [DispId(1610678272)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [return: MarshalAs(UnmanagedType.Interface)]
        IWorkspace CreateNewScratchWorkspace();
    }
}
