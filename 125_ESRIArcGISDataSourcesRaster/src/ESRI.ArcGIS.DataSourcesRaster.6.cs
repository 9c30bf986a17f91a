/*
 * Declares managed views of native COM interfaces for raster function templates, a
 * name-to-template mapper and template variables, so .NET code can call objects implemented in
 * native code. Each interface is matched to its native counterpart by its Guid and called through
 * the vtable, so members bind by position rather than by name. IRasterFunctionTemplate5 builds on
 * IRasterFunctionTemplate4, and FromJSON on both takes an IRasterFunctionTemplateMapper as its
 * second argument. IRasterFunctionVariable has no base interface.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DataSourcesRaster
{

/// <summary>
/// InterfaceIsIUnknown makes this a vtable-only interface, so the Guid must equal the native
/// interface ID and the member order must match the native slot order exactly.
/// </summary>
[ComImport]
[Guid("BECF4D58-0108-46E3-BD03-816371D6BC87")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
public interface IRasterFunctionTemplate4 : IRasterFunctionTemplate3
{
    /// <summary>
    /// These members repeat those of the base chain because the runtime does not lay out inherited
    /// members of an imported interface in the derived vtable; removing or reordering them shifts
    /// every later slot.
    /// </summary>
    [DispId(1610678272)]
    ESRI.ArcGIS.DataSourcesRaster.IRasterFunction Function { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }
    /// <summary>
    /// The value crosses as a raw IUnknown pointer, so any COM object can be passed and the caller
    /// must cast it to a specific interface.
    /// </summary>
    [DispId(1610678274)]
    object Arguments { [return: MarshalAs(UnmanagedType.IUnknown)] get; [param: In] [param: MarshalAs(UnmanagedType.IUnknown)] set; }
    /// <summary>
    /// This member has no setter, so the array can only be read through this declaration.
    /// </summary>
    [DispId(1610678276)]
    ESRI.ArcGIS.esriSystem.IArray Variables { [return: MarshalAs(UnmanagedType.Interface)] get; }
    [DispId(1610743808)]
    string Help { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
    [DispId(1610743810)]
    ESRI.ArcGIS.esriSystem.IPropertySet Properties { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }
    [return: MarshalAs(UnmanagedType.Interface)]
    ESRI.ArcGIS.esriSystem.IArray FindMemberFunctionsByCLSID([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID rasterFunctionCLSID);
    [return: MarshalAs(UnmanagedType.Interface)]
    ESRI.ArcGIS.esriSystem.IArray FindMemberFunctionsByName([In][MarshalAs(UnmanagedType.BStr)] string rasterFunctionName);
    /// <summary>
    /// Without In, the ref array is marshaled both ways, so the native side can read the caller's
    /// array and hand back a different one.
    /// </summary>
    void FindMemberFunctionsArgumentsByCLSID([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID functionArgumentsCLSID, [MarshalAs(UnmanagedType.Interface)] ref ESRI.ArcGIS.esriSystem.IArray ppMatchingFunctionArguments);
    [return: MarshalAs(UnmanagedType.Interface)]
    ESRI.ArcGIS.esriSystem.IJSONObject ToJSON();
    void FromJSON([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IJSONObject pJSON, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.DataSourcesRaster.IRasterFunctionTemplateMapper pOptRFTMapper);
    [DispId(1610874880)]
    ESRI.ArcGIS.DataSourcesRaster.esriRasterFunctionTemplateType Type { get; [param: In] set; }
    /// <summary>
    /// Struct marshaling sends the object as a VARIANT, so it can hold any value type a VARIANT
    /// supports.
    /// </summary>
    [DispId(1610874882)]
    object Thumbnail { [return: MarshalAs(UnmanagedType.Struct)] get; [param: In] [param: MarshalAs(UnmanagedType.Struct)] set; }
    [DispId(1610874884)]
    string DefinitionExpression { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
    [DispId(1610874886)]
    string GroupFieldName { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
    [DispId(1610874888)]
    string TagFieldName { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
    /// <summary>
    /// Strings in these members cross as BSTRs, which the marshaler allocates and frees on each
    /// call.
    /// </summary>
    void SaveToFile([MarshalAs(UnmanagedType.BStr)] string Path);
    void LoadFromFile([MarshalAs(UnmanagedType.BStr)] string Path);
}

/// <summary>
/// IRasterFunctionTemplate5 keeps every IRasterFunctionTemplate4 slot and appends its own members
/// after them.
/// </summary>
[ComImport]
[Guid("6EC82E83-FC45-4609-841C-25BB07D9DB85")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
public interface IRasterFunctionTemplate5 : IRasterFunctionTemplate4
{
    /// <summary>
    /// This block must stay identical in order to IRasterFunctionTemplate4, or the appended members
    /// below would land in the wrong slots.
    /// </summary>
    [DispId(1610678272)]
    ESRI.ArcGIS.DataSourcesRaster.IRasterFunction Function { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }
    [DispId(1610678274)]
    object Arguments { [return: MarshalAs(UnmanagedType.IUnknown)] get; [param: In] [param: MarshalAs(UnmanagedType.IUnknown)] set; }
    [DispId(1610678276)]
    ESRI.ArcGIS.esriSystem.IArray Variables { [return: MarshalAs(UnmanagedType.Interface)] get; }
    [DispId(1610743808)]
    string Help { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
    [DispId(1610743810)]
    ESRI.ArcGIS.esriSystem.IPropertySet Properties { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }
    [return: MarshalAs(UnmanagedType.Interface)]
    ESRI.ArcGIS.esriSystem.IArray FindMemberFunctionsByCLSID([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID rasterFunctionCLSID);
    [return: MarshalAs(UnmanagedType.Interface)]
    ESRI.ArcGIS.esriSystem.IArray FindMemberFunctionsByName([In][MarshalAs(UnmanagedType.BStr)] string rasterFunctionName);
    void FindMemberFunctionsArgumentsByCLSID([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID functionArgumentsCLSID, [MarshalAs(UnmanagedType.Interface)] ref ESRI.ArcGIS.esriSystem.IArray ppMatchingFunctionArguments);
    [return: MarshalAs(UnmanagedType.Interface)]
    ESRI.ArcGIS.esriSystem.IJSONObject ToJSON();
    void FromJSON([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IJSONObject pJSON, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.DataSourcesRaster.IRasterFunctionTemplateMapper pOptRFTMapper);
    [DispId(1610874880)]
    ESRI.ArcGIS.DataSourcesRaster.esriRasterFunctionTemplateType Type { get; [param: In] set; }
    [DispId(1610874882)]
    object Thumbnail { [return: MarshalAs(UnmanagedType.Struct)] get; [param: In] [param: MarshalAs(UnmanagedType.Struct)] set; }
    [DispId(1610874884)]
    string DefinitionExpression { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
    [DispId(1610874886)]
    string GroupFieldName { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
    [DispId(1610874888)]
    string TagFieldName { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
    void SaveToFile([MarshalAs(UnmanagedType.BStr)] string Path);
    void LoadFromFile([MarshalAs(UnmanagedType.BStr)] string Path);
    /// <summary>
    /// The string is passed by reference without In, so the native side can replace the caller's
    /// value.
    /// </summary>
    void SaveToString([MarshalAs(UnmanagedType.BStr)] ref string pXmlRFT);
    void LoadFromString([MarshalAs(UnmanagedType.BStr)] string xmlRFT);
    /// <summary>
    /// ThumbnailEx crosses as a BSTR, unlike Thumbnail, which crosses as a VARIANT.
    /// </summary>
    [DispId(1610940418)]
    string ThumbnailEx { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
}

/// <summary>
/// FromJSON accepts this type as its second argument, so callers can supply their own
/// implementation.
/// </summary>
[ComImport]
[Guid("FAD854E0-E6E6-42B3-9505-A44D62607932")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
public interface IRasterFunctionTemplateMapper
{
    /// <summary>
    /// Returns a template for the given name; the result crosses as an interface pointer.
    /// </summary>
    [return: MarshalAs(UnmanagedType.Interface)]
    ESRI.ArcGIS.DataSourcesRaster.IRasterFunctionTemplate ToRasterFunctionTemplate([In][MarshalAs(UnmanagedType.BStr)] string Name);
}

[ComImport]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[Guid("BF661E16-879D-4B7E-8A05-96E2476EEF17")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IRasterFunctionVariable
{
    /// <summary>
    /// The argument crosses as a plain IUnknown pointer, so the parameter type itself does not
    /// limit what may be passed.
    /// </summary>
    void Resolve([In][MarshalAs(UnmanagedType.IUnknown)] object pArgumentValues);

    /// <summary>
    /// These properties have no DispId, so callers reach them through their vtable position alone.
    /// </summary>
    string Name { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    /// <summary>
    /// Value is marshaled as a VARIANT, matching how Thumbnail is passed on the template
    /// interfaces.
    /// </summary>
    object Value { [return: MarshalAs(UnmanagedType.Struct)] get; [param: In, MarshalAs(UnmanagedType.Struct)] set; }
    /// <summary>
    /// With no MarshalAs, this bool uses the default COM interop marshaling, VARIANT_BOOL.
    /// </summary>
    bool IsDataset { get; set; }
}
}
