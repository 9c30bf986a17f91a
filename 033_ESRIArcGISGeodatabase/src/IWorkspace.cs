/*
 * Describes a native workspace: enumerates dataset names or datasets of one dataset type, checks
 * whether it is a directory and whether it exists, runs a SQL statement, and exposes its path,
 * connection properties, type and factory. Members bind to native vtable slots in declaration
 * order, so reordering them breaks every later call.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase;

[ComImport]
[Guid("D4803EE1-79F4-11D0-97FC-0080C7F79481")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IWorkspace
{
    /// <summary>
    /// Marked SpecialName because it is the accessor of a COM property that takes an argument,
    /// which C# cannot declare as a property, so callers invoke it as a method.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [return: MarshalAs(UnmanagedType.Interface)]
    IEnumDatasetName get_DatasetNames([In] esriDatasetType DatasetType);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [return: MarshalAs(UnmanagedType.Interface)]
    IEnumDataset get_Datasets([In] esriDatasetType DatasetType);

    [MethodImpl(MethodImplOptions.InternalCall)]
    bool IsDirectory();

    [MethodImpl(MethodImplOptions.InternalCall)]
    bool Exists();

    /// <summary>
    /// The statement goes across as a BSTR and no result comes back, so only failure surfaces to
    /// the caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void ExecuteSQL([In][MarshalAs(UnmanagedType.BStr)] string sqlStmt);

    string PathName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    ESRI.ArcGIS.esriSystem.IPropertySet ConnectionProperties { get; }
    esriWorkspaceType Type { get; }
    IWorkspaceFactory WorkspaceFactory { get; }
}
