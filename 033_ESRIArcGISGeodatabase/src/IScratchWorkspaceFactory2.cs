/*
 * Adds a current scratch workspace property to the scratch workspace factory interface.
 */
namespace ESRI.ArcGIS.Geodatabase
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("CEB80992-EBC0-482B-9CD9-9974AB40D4C2"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IScratchWorkspaceFactory2 : IScratchWorkspaceFactory
    {
        /// <summary>
        /// Interop does not carry base interface slots for IUnknown-based interfaces, so the
        /// inherited members are redeclared with new, in base order, ahead of the added property.
        /// </summary>
        [DispId(0x60010000)]
        new IWorkspace DefaultScratchWorkspace { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [return: MarshalAs(UnmanagedType.Interface)]
        new IWorkspace CreateNewScratchWorkspace();
        [DispId(0x60020000)]
        IWorkspace CurrentScratchWorkspace { [return: MarshalAs(UnmanagedType.Interface)] [DispId(1610743808)] get; }
    }
}
