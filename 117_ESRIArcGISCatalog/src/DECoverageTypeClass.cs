/*
 * Exposes a creatable COM class to managed code through a runtime callable wrapper bound to the
 * Guid attribute. No member has a C# body: the extern InternalCall members hand every call and
 * property get to the native implementation. The members satisfy the data element type, Gx filter,
 * geoprocessing data type and IClone interfaces, so callers use it through those interfaces.
 * String arguments and results are marshaled as BSTRs, and object results as interface pointers.
 */
using ESRI.ArcGIS.Geodatabase;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Catalog
{
    [ComImport, Guid("80172DB6-5715-4157-B253-6150EA74203E")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class DECoverageTypeClass : DECoverageType, IDECoverageType, IDEFeatureDatasetType, IDEGeoDatasetType, IDEDatasetType, IDataElementType, IGxFilterInfo, IGPDataType, ESRI.ArcGIS.esriSystem.IClone
    {
        /// <summary>
        /// The catalog path and workspace strings travel as BSTRs, and the created element is
        /// returned as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDataElement CreateOutputDataElement([In, MarshalAs(UnmanagedType.BStr)] string CatalogPath, [In, MarshalAs(UnmanagedType.BStr)] string optionalWorkspace);

        public virtual extern ESRI.ArcGIS.esriSystem.IArray OpenGxObjectFilters { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; }

        public virtual extern ESRI.ArcGIS.esriSystem.IArray SaveGxObjectFilters { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Read-only text properties such as this one are fetched from the native object on each
        /// access and arrive as BSTRs.
        /// </summary>
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }

        public virtual extern string DisplayName { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }

        public virtual extern ESRI.ArcGIS.esriSystem.UID ControlCLSID { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; }

        public virtual extern ESRI.ArcGIS.esriSystem.IName FullName { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; }

        public virtual extern string HelpFile { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }

        public virtual extern int HelpContext { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        public virtual extern string MetadataFile { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// The text is passed as a BSTR; the native object builds and returns the IGPValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPValue CreateValue([In, MarshalAs(UnmanagedType.BStr)] string text);

        /// <summary>
        /// The other data type goes in as an interface pointer, and the check result is returned as
        /// an IGPMessage.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPMessage ValidateDataType([In, MarshalAs(UnmanagedType.Interface)] IGPDataType Type);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPMessage ValidateValue([In, MarshalAs(UnmanagedType.Interface)] IGPValue Value, [In, MarshalAs(UnmanagedType.Interface)] IGPDomain Domain);

        /// <summary>
        /// The copy is produced natively and returned through IClone, not as this class type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

        /// <summary>
        /// Like IsEqual, this only forwards the other object's interface pointer, and the native
        /// side decides the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
    }
}
