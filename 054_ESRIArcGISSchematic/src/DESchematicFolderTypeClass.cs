/*
 * Wraps a creatable COM class that describes a dataset type for geoprocessing and catalog
 * browsing. It can create output data elements from a catalog path, supply open and save filter
 * arrays, build and validate values, and report names and help details. Every member forwards to
 * the COM object, and the descriptive properties are read-only because only getters are declared.
 */
namespace ESRI.ArcGIS.Schematic
{
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FCanCreate together with ComImport lets managed code create this object directly by GUID,
    /// and calls then go through the interfaces it lists.
    /// </summary>
    [ComImport, Guid("6ADB9974-691B-4535-BA5D-29B78B1F6934"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DESchematicFolderTypeClass : DESchematicFolderType, IDESchematicFolderType, IDEDatasetType, IDataElementType, IGxFilterInfo, IGPDataType, IClone
    {
        /// <summary>
        /// Both path strings cross as BSTRs. A null optionalWorkspace is sent as a null BSTR, and
        /// the result comes back as an interface pointer wrapped for managed use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDataElement CreateOutputDataElement([In, MarshalAs(UnmanagedType.BStr)] string CatalogPath, [In, MarshalAs(UnmanagedType.BStr)] string optionalWorkspace);

        /// <summary>
        /// Only a getter is declared, so callers can read these filter arrays but cannot replace
        /// them through this wrapper.
        /// </summary>
        public virtual extern IArray OpenGxObjectFilters { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        public virtual extern IArray SaveGxObjectFilters { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        public virtual extern string Name { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        public virtual extern string DisplayName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// UID and IName are returned as COM interface pointers wrapped in runtime callable
        /// wrappers.
        /// </summary>
        public virtual extern UID ControlCLSID { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        public virtual extern IName FullName { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        public virtual extern string HelpFile { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        public virtual extern int HelpContext { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        public virtual extern string MetadataFile { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The text crosses as a BSTR. A failing HRESULT is thrown as an exception rather than
        /// returned as a null value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPValue CreateValue([In, MarshalAs(UnmanagedType.BStr)] string text);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPMessage ValidateDataType([In, MarshalAs(UnmanagedType.Interface)] IGPDataType Type);
        /// <summary>
        /// Both arguments pass as interface pointers, and a null managed reference is sent as a
        /// null pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPMessage ValidateValue([In, MarshalAs(UnmanagedType.Interface)] IGPValue Value, [In, MarshalAs(UnmanagedType.Interface)] IGPDomain Domain);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
    }
}
