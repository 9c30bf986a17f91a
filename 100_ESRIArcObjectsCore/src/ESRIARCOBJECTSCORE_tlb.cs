namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Callers reach IUnknown-based interfaces by vtable slot, not by name or DispId. Members here
    /// and in every interface below must keep their declared order, and each Guid must match the
    /// native declaration.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("EE190B37-11B4-414A-BD25-43C49CAA6433"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPlugInDatasetInfo
    {
        /// <summary>
        /// The returned BSTR is converted to a managed string, and the marshaller frees the native
        /// copy.
        /// </summary>
        [DispId(0x60010000)]
        string LocalDatasetName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60010001)]
        esriDatasetType DatasetType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [ComAliasName("ESRI.ArcObjects.Core.esriGeometryType"), DispId(0x60010002)]
        esriGeometryType GeometryType { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcObjects.Core.esriGeometryType")] get; }
        [DispId(0x60010003)]
        string ShapeFieldName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("865271A7-61C1-41E8-9F6E-31D825B37B57")]
    public interface IPlugInFastQueryValues
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FastQueryValues([In] ref int Values);
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C3DD33FE-6447-4472-8898-693AB4ACFCFC")]
    public interface IPlugInFastRowCount
    {
        [DispId(0x60010000)]
        int RowCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("A553189F-79F4-4647-9D5C-898D69DC59AE"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPlugInFileSystemDataset
    {
        [DispId(0x60010000)]
        string fullpath { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60010001)]
        int Size { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("A08CF453-1ACC-440D-9DAE-5A110A0A94D2")]
    public interface IPlugInLicense
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CheckExtensionLicense();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddLicenseRef();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReleaseLicenseRef();
    }

    [Guid("A21946CE-11A9-4241-84F5-7B10C1D6D8B9"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation), ComImport]
    public interface IPlugInMetadata
    {
        [DispId(0x60010000)]
        bool CanEditMetadata { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// IndexerName makes the accessors get_Metadata and set_Metadata instead of the default
        /// Item name.
        /// </summary>
        [IndexerName("Metadata"), DispId(0x60010001)]
        IPropertySet this[[MarshalAs(UnmanagedType.BStr), In] string localName] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    [Guid("62E8C42D-1B76-497E-8865-D53E2B65C98C"), TypeLibType(TypeLibTypeFlags.FOleAutomation), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPlugInMetadataPath
    {
        [DispId(0x60010000), IndexerName("metadataPath")]
        string this[[MarshalAs(UnmanagedType.BStr), In] string localName] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }

    [TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A5E6E3FC-3A5C-42E4-B058-273F3BC57734"), ComImport]
    public interface IPlugInWorkspaceFactoryHelper
    {
        /// <summary>
        /// DispId 0x60010004 only matters for dispatch calls. For vtable calls this is still the
        /// first slot after IUnknown's.
        /// </summary>
        [DispId(0x60010004)]
        esriWorkspaceType WorkspaceType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsWorkspace([MarshalAs(UnmanagedType.BStr), In] string wksString);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ContainsWorkspace([MarshalAs(UnmanagedType.BStr), In] string parentDirectory, [MarshalAs(UnmanagedType.Interface), In] IFileNames FileNames);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetWorkspaceString([MarshalAs(UnmanagedType.BStr), In] string parentDirectory, [MarshalAs(UnmanagedType.Interface), In] IFileNames FileNames);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IPlugInWorkspaceHelper OpenWorkspace([MarshalAs(UnmanagedType.BStr), In] string wksString);
    }

    [Guid("897BDA47-2BF9-420F-886F-E0F49E2D570F"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface IPlugInWorkspaceHelper
    {
        [DispId(0x60010000)]
        bool RowCountIsCalculated { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60010001)]
        bool OIDIsRecordNumber { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60010002), IndexerName("NativeType")]
        INativeType this[[In] esriDatasetType DatasetType, [MarshalAs(UnmanagedType.BStr), In] string localName] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// C# cannot declare a named indexed property, so the getter is exposed as a plain method.
        /// SpecialName keeps it marked as a property accessor, and callers write
        /// get_DatasetNames(type).
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        IArray get_DatasetNames([In] esriDatasetType DatasetType);
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        IPlugInDatasetHelper OpenDataset([MarshalAs(UnmanagedType.BStr), In] string localName);
    }

    [TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("55614793-3490-11D3-A627-0008C7D3AF56"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface IPnt
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetCoords([In] double X, [In] double Y);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Set2Point([In, MarshalAs(UnmanagedType.Interface)] IPoint env);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Convert2Point([In, MarshalAs(UnmanagedType.Interface)] IPoint env);
    }

    /// <summary>
    /// COM interop does not inherit a base interface's vtable slots. Every IPointAttributes member
    /// is therefore declared again with new, in the same order, before the one member this
    /// interface adds. Moving or dropping one shifts every later slot.
    /// </summary>
    [Guid("2702211D-1F4A-4030-968A-46A6F8978D01"), ComImport, TypeLibType(TypeLibTypeFlags.FRestricted), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPointAttributes2 : IPointAttributes
    {
        [DispId(0x60010000)]
        new int AttributeAwareness { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x60010002)]
        new int AttributeDefined { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60010003)]
        new int AttributeSimple { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void DropAttribute(int droppedAttribs);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void ClearAttributesAndAwareness();
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void QueryAttributes(bool getValues, bool getAwareness, [ComAliasName("ESRI.ArcObjects.Core.esriPointAttributes")] ref esriPointAttributes destination);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void PutAttributes(bool putValues, bool putAwareness, [ComAliasName("ESRI.ArcObjects.Core.esriPointAttributes")] ref esriPointAttributes src);
        /// <summary>
        /// This is the only slot beyond IPointAttributes, so it must stay last.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PutCommonAttributes([MarshalAs(UnmanagedType.Interface)] IPoint srcPoint);
    }

    /// <summary>
    /// The same repetition applies to IAttributeAwareness: these redeclared members come first and
    /// keep that interface's order. FRestricted hides the interface from scripting clients.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("7CC8C073-0FDF-11D3-9F37-00C04F6BDF0D"), TypeLibType(TypeLibTypeFlags.FRestricted), ComImport]
    public interface IPointAttributes : IAttributeAwareness
    {
        [DispId(0x60010000)]
        new int AttributeAwareness { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x60010002)]
        new int AttributeDefined { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60010003)]
        new int AttributeSimple { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void DropAttribute(int droppedAttribs);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void ClearAttributesAndAwareness();
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void QueryAttributes(bool getValues, bool getAwareness, [ComAliasName("ESRI.ArcObjects.Core.esriPointAttributes")] ref esriPointAttributes destination);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void PutAttributes(bool putValues, bool putAwareness, [ComAliasName("ESRI.ArcObjects.Core.esriPointAttributes")] ref esriPointAttributes src);
    }

}
