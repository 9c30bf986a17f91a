/*
 * Lets managed code create a native COM rule object and drive it through the IRevRule members. No
 * member has a managed body, so every property access and call is forwarded by the runtime to the
 * native object identified by the class GUID. String settings, the validation call and the
 * compatibility checks all cross the COM boundary, and the wrapper itself imposes no call order.
 */
namespace ESRI.Production.Reviewer.Engine
{
    using ESRI.ArcGIS.esriSystem;
    using ESRI.Production.Engine;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None generates no class interface, so callers reach the members through
    /// the implemented interfaces. FCanCreate lets new create the object through COM by this GUID,
    /// and that creation throws a COMException if the class is not registered.
    /// </summary>
    [Guid("600E5FE1-D799-4C2A-A80B-6D3908B0E490"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class EvaluateVertexCountRuleClass : EvaluateVertexCountRule, IRevRule
    {
        /// <summary>
        /// Both accessors marshal as BSTR: setting copies the managed string into a COM string,
        /// getting builds a new managed string, and a null string crosses as a null BSTR.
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
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [param: MarshalAs(UnmanagedType.BStr), In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        /// <summary>
        /// The object under check travels as a raw IUnknown, so any COM object can be passed and
        /// the native side decides which interfaces to query. The other arguments are interface
        /// pointers to caller-owned objects, so any entries the native code adds to the error
        /// collection show up in the caller's object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Validate([MarshalAs(UnmanagedType.IUnknown), In] object ipUnknownToValidate, [MarshalAs(UnmanagedType.Interface), In] IRevCheckConfig ipConfig, [MarshalAs(UnmanagedType.Interface), In] IPropertySet ipValidationEnvironment, [MarshalAs(UnmanagedType.Interface), In] IPLTSProcessingErrorCollection ipCompatible);
        /// <summary>
        /// Name and GUID have getters only, so managed code can read them but cannot assign them.
        /// </summary>
        public virtual extern string Name
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        public virtual extern string GUID
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// The getter hands back a COM interface reference rather than a managed collection, so
        /// results are read through IRevResultEnum.
        /// </summary>
        public virtual extern IRevResultEnum LastResults
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// A failing HRESULT from this call, or from CompatibleParameters below, surfaces as a
        /// COMException rather than as a false return value.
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
