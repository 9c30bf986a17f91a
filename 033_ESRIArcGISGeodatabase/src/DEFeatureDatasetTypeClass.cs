/*
 * Exposes a creatable COM class whose methods build output elements and values from strings,
 * validate types and values, and clone the object. Every method is extern with InternalCall, so
 * each call is forwarded to the COM object named by the GUID, and no state lives in managed code.
 */
namespace ESRI.ArcGIS.Geodatabase
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.esriSystem;

    /// <summary>
    /// The GUID is the CLSID that new uses through ComImport and FCanCreate.
    /// ClassInterfaceType.None leaves the listed interfaces as the only entry points.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("B073022C-969E-4E42-BCB4-8CE637CA2332"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class DEFeatureDatasetTypeClass : DEFeatureDatasetType, IDEFeatureDatasetType, IDEGeoDatasetType, IDEDatasetType, IGxFilterInfo, IDataElementType, IGPDataType, IClone
    {
        /// <summary>
        /// Both strings are marshalled as BSTRs, a null optionalWorkspace is sent as a null BSTR,
        /// and the returned interface pointer is wrapped as IDataElement.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IDataElement CreateOutputDataElement([In][MarshalAs(UnmanagedType.BStr)] string CatalogPath, [In][MarshalAs(UnmanagedType.BStr)] string optionalWorkspace);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IGPValue CreateValue([In][MarshalAs(UnmanagedType.BStr)] string text);
        /// <summary>
        /// ValidateDataType and ValidateValue return an IGPMessage object instead of a bool, so the
        /// result is read from that object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IGPMessage ValidateDataType([In][MarshalAs(UnmanagedType.Interface)] IGPDataType Type);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IGPMessage ValidateValue([In][MarshalAs(UnmanagedType.Interface)] IGPValue Value, [In][MarshalAs(UnmanagedType.Interface)] IGPDomain Domain);
        /// <summary>
        /// The clone is typed as IClone and must be cast to use any other listed interface.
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
