/*
 * Wraps a creatable COM rule so managed code can call its IRevRule members. Each member is extern
 * with a runtime implementation, so nothing runs in managed code beyond marshaling: strings cross
 * as BSTRs, interfaces as COM pointers, and the native object at the class GUID does all the work.
 * The wrapper enforces no order among setting properties, the compatibility checks and Validate.
 */
namespace ESRI.Production.Reviewer.Engine
{
    using ESRI.ArcGIS.esriSystem;
    using ESRI.Production.Engine;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None means callers use the implemented interfaces rather than a generated
    /// one. FCanCreate makes new issue a COM creation request for this GUID, which throws a
    /// COMException when the class is not registered.
    /// </summary>
    [Guid("0B0C0793-EAAD-424D-AFD6-7C9437E6EA71"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class GeoOnGeoRuleClass : GeoOnGeoRule, IRevRule
    {
        /// <summary>
        /// Get and set both marshal through BSTR, so every access allocates a new string on one
        /// side of the boundary, and null passes through as a null BSTR.
        /// </summary>
        public virtual extern string ConfigName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [param: MarshalAs(UnmanagedType.BStr), In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        public virtual extern string ParamKey
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr), In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        /// <summary>
        /// The first argument is marshaled as IUnknown, so any COM object can be handed in and the
        /// native rule queries it. The configuration, environment and error collection are
        /// interface pointers to the caller's own objects, not copies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Validate([MarshalAs(UnmanagedType.IUnknown), In] object ipUnknownToValidate, [MarshalAs(UnmanagedType.Interface), In] IRevCheckConfig ipConfig, [MarshalAs(UnmanagedType.Interface), In] IPropertySet ipValidationEnvironment, [MarshalAs(UnmanagedType.Interface), In] IPLTSProcessingErrorCollection ipCompatible);
        /// <summary>
        /// Only getters are declared here and on GUID, so these values cannot be set from managed
        /// code.
        /// </summary>
        public virtual extern string Name
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        public virtual extern string GUID
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// Returns a native enumeration through its interface pointer, so the caller walks it with
        /// IRevResultEnum instead of getting a managed list.
        /// </summary>
        public virtual extern IRevResultEnum LastResults
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// An error HRESULT from this call or from CompatibleParameters is turned into a
        /// COMException and never appears as false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool CompatibleResources([MarshalAs(UnmanagedType.Interface), In] IRevResourceCollection ipResourceCollection, [MarshalAs(UnmanagedType.Interface), In] IPLTSProcessingErrorCollection ipCompatible);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool CompatibleParameters([MarshalAs(UnmanagedType.Interface), In] IRevCheckConfig ipConfig, [MarshalAs(UnmanagedType.Interface), In] IPLTSProcessingErrorCollection ipCompatible);
        public virtual extern string CheckTitleString
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [param: MarshalAs(UnmanagedType.BStr), In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
    }
}
