/*
 * Wraps a creatable COM class, picked out by the Guid attribute, as a managed runtime callable
 * wrapper. Every member is extern and marked InternalCall, so no logic runs in C#: each call or
 * property read goes straight to the native object. The class interface is suppressed, so callers
 * reach these members through the listed interfaces. Examples are IGPDataType for making and
 * checking values and IClone for copying and comparing. Strings cross as BSTRs and object results
 * as COM interface pointers.
 */
using ESRI.ArcGIS.Geodatabase;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Catalog
{
    /// <summary>
    /// Calling new on this type asks COM for the class registered under this Guid, which FCanCreate
    /// permits. ClassInterfaceType.None means no generated class interface, so only the listed
    /// interfaces are exposed.
    /// </summary>
    [ComImport, Guid("874E63D8-B362-457B-A3C8-AA0F3F443E0B")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class DECoverageFeatureClassTypeClass : DECoverageFeatureClassType, IDECoverageFeatureClassType, IDEFeatureClassType, IDEArcInfoTableType, IDETableType, IDEGeoDatasetType, IDEDatasetType, IDataElementType, IGxFilterInfo, IGPDataType, ESRI.ArcGIS.esriSystem.IClone
    {
        /// <summary>
        /// Both path strings are marshaled as BSTRs, and the new data element returns as a COM
        /// interface pointer wrapped for managed use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDataElement CreateOutputDataElement([In, MarshalAs(UnmanagedType.BStr)] string CatalogPath, [In, MarshalAs(UnmanagedType.BStr)] string optionalWorkspace);

        /// <summary>
        /// Getter-only; nothing is cached in managed code, so each read of this or the save filter
        /// list crosses into the native object.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.IArray OpenGxObjectFilters { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; }

        public virtual extern ESRI.ArcGIS.esriSystem.IArray SaveGxObjectFilters { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; }

        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }

        public virtual extern string DisplayName { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }

        public virtual extern ESRI.ArcGIS.esriSystem.UID ControlCLSID { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; }

        public virtual extern ESRI.ArcGIS.esriSystem.IName FullName { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; }

        public virtual extern string HelpFile { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }

        public virtual extern int HelpContext { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        public virtual extern string MetadataFile { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// The text goes over as a BSTR; turning it into an IGPValue happens entirely on the native
        /// side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPValue CreateValue([In, MarshalAs(UnmanagedType.BStr)] string text);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPMessage ValidateDataType([In, MarshalAs(UnmanagedType.Interface)] IGPDataType Type);

        /// <summary>
        /// The value and domain both pass as interface pointers, and the outcome comes back as an
        /// IGPMessage object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPMessage ValidateValue([In, MarshalAs(UnmanagedType.Interface)] IGPValue Value, [In, MarshalAs(UnmanagedType.Interface)] IGPDomain Domain);

        /// <summary>
        /// Clone, Assign, IsEqual and IsIdentical together make up IClone, and each takes or
        /// returns its counterpart as a COM interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
    }
}
