/*
 * Builds data elements describing either the whole workspace or one dataset, both shaped by the
 * same browse options object passed to the native COM interface.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase;

[ComImport]
[Guid("94DDE7CE-AA25-4682-8290-F7DDFFEE5D98")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IWorkspaceDataElements
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IDataElement GetWorkspaceDataElement([In][MarshalAs(UnmanagedType.Interface)] IDEBrowseOptions browseOptions);

    /// <summary>
    /// datasetSpec is marshaled as a raw IUnknown, so any COM object can be passed and the native
    /// side decides what it accepts.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IDataElement GetDatasetDataElement([In][MarshalAs(UnmanagedType.IUnknown)] object datasetSpec, [In][MarshalAs(UnmanagedType.Interface)] IDEBrowseOptions browseOptions);
}
