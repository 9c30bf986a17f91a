/*
 * Extends IWorkspaceDataElements and adds GetNameObject, which maps a data element back to a name
 * object. The two inherited methods are redeclared with new so they fill this interface's first
 * two native slots, ahead of GetNameObject.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase;

[ComImport]
[Guid("8C205305-1F0E-4133-8419-845DE172CD7A")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
public interface IWorkspaceDataElements2 : IWorkspaceDataElements
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    new IDataElement GetWorkspaceDataElement([In][MarshalAs(UnmanagedType.Interface)] IDEBrowseOptions browseOptions);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    new IDataElement GetDatasetDataElement([In][MarshalAs(UnmanagedType.IUnknown)] object datasetSpec, [In][MarshalAs(UnmanagedType.Interface)] IDEBrowseOptions browseOptions);

    /// <summary>
    /// Must stay after the two redeclared methods so it binds to the third native slot.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    ESRI.ArcGIS.esriSystem.IName GetNameObject([In][MarshalAs(UnmanagedType.Interface)] IDataElement DataElement);
}
