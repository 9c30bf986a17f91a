/*
 * Exposes a creatable COM class whose methods build values and output elements from strings,
 * validate data types and values, and clone the object. Every method is extern with InternalCall,
 * so each call goes straight to the COM object identified by the GUID, and all state stays there.
 */
namespace ESRI.ArcGIS.Geodatabase
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.esriSystem;

    /// <summary>
    /// With ComImport and FCanCreate, new creates the COM object for this CLSID.
    /// ClassInterfaceType.None leaves the listed interfaces as the only way to reach its members.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("E87C2F50-7758-4A34-BD92-D66BEB2DF03E"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DEFeatureClassTypeClass : DEFeatureClassType, IDEFeatureClassType, IDETableType, IDEGeoDatasetType, IDEDatasetType, IGxFilterInfo, IDataElementType, IGPDataType, IClone
    {
        /// <summary>
        /// Both path strings are sent as BSTRs, and a null optionalWorkspace goes across as a null
        /// BSTR. The result arrives as an interface pointer wrapped as IDataElement.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IDataElement CreateOutputDataElement([In][MarshalAs(UnmanagedType.BStr)] string CatalogPath, [In][MarshalAs(UnmanagedType.BStr)] string optionalWorkspace);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IGPValue CreateValue([In][MarshalAs(UnmanagedType.BStr)] string text);
        /// <summary>
        /// Both validation methods return an IGPMessage object rather than a bool, so callers read
        /// the outcome from that object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IGPMessage ValidateDataType([In][MarshalAs(UnmanagedType.Interface)] IGPDataType Type);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IGPMessage ValidateValue([In][MarshalAs(UnmanagedType.Interface)] IGPValue Value, [In][MarshalAs(UnmanagedType.Interface)] IGPDomain Domain);
        /// <summary>
        /// The clone comes back typed as IClone and must be cast to reach the other listed
        /// interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Assign([In][MarshalAs(UnmanagedType.Interface)] IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool IsEqual([In][MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool IsIdentical([In][MarshalAs(UnmanagedType.Interface)] IClone other);
    }
}
