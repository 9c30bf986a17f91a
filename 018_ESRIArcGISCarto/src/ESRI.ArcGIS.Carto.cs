using System;
using System.Security;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Output;
using ESRI.ArcGIS.Carto;namespace ESRI.ArcGIS.Carto{
/// <summary>
/// The Guid must match the COM interface, or the cast from a layer object fails.
/// </summary>
[ComImport]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[Guid("6CA416B1-E160-11D2-9F4E-00C04F6BC78E")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IDataLayer
{
    //
    // Summary:
    //     Connects an instance to the data contained in an existing workspace.
    //
    // Parameters:
    //   pOptRepairName:
    //     A workspace or data source name that can be used to repair the existing connection.
    //
    // Returns:
    //     True if the attempt to connect was successful.
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool Connect([In][MarshalAs(UnmanagedType.Interface)] IName pOptRepairName);
        ESRI.ArcGIS.esriSystem.IName DataSourceName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_DataSourceSupported(ESRI.ArcGIS.esriSystem.IName Name);
}


/// <summary>
/// Calls through this interface go by vtable slot, not by name or DispId, so the members must stay
/// in exactly this order, accessors included, to match the COM layout under this Guid. Connect is
/// declared again here rather than inherited for the same reason.
/// </summary>
[ComImport]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[Guid("E9D11F65-6936-4408-B69F-D91552EB9C4A")]
public interface IDataLayer2
{
    //
    // Summary:
    //     The name of the data source.
    [DispId(1610678272)]
    IName DataSourceName
    {
        // The returned name arrives as a COM interface pointer, not as a copied value.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In]
        [param: MarshalAs(UnmanagedType.Interface)]
        set;
    }
    //
    // Summary:
    //     Indicates whether a data source name is supported by an open workspace.
    //
    // Returns:
    //     True if supported.
    [IndexerName("DataSourceSupported")]
    [DispId(1610678274)]
    bool this[[In][MarshalAs(UnmanagedType.Interface)] IName Name] { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    //
    // Summary:
    //     Connects an instance to the data contained in an existing workspace.
    //
    // Parameters:
    //   pOptRepairName:
    //     A workspace or data source name that can be used to repair the existing connection.
    //
    // Returns:
    //     True if the attempt to connect was successful.
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool Connect([In][MarshalAs(UnmanagedType.Interface)] IName pOptRepairName);
    //
    // Summary:
    //     The relative base for relative connections.
    [DispId(1610678276)]
    string RelativeBase
    {
        // The marshaler converts the COM BSTR into a managed string.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
        // The managed string is passed to the COM side as a BSTR.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In]
        [param: MarshalAs(UnmanagedType.BStr)]
        set;
    }
    //
    // Summary:
    //     Disconnects an instance from the data contained in a workspace.
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Disconnect();
    //
    // Summary:
    //     Obtains a reference to the workspace component of the full data source path.
    //
    // Parameters:
    //   Workspace:
    //     Required reference to a workspace.
    //
    // Returns:
    //     True if the specified workspace is already open, otherwise false if the workspace
    //     needs to be opened.
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool InWorkspace([In][MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace);
}}
