/*
 * Exposes a native COM rule object to managed code through the IRevRule members. None of the
 * members has a managed body: the runtime marshals each call to the object created from the class
 * GUID, converting strings to BSTRs and passing interfaces as COM pointers. Callers configure it
 * with the string properties and run Validate or the compatibility checks, and the wrapper sets no
 * required order between them.
 */
namespace ESRI.Production.Reviewer.Engine
{
    using ESRI.ArcGIS.esriSystem;
    using ESRI.Production.Engine;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// No class interface is generated, so members are used through the implemented interfaces.
    /// FCanCreate allows new to create the native object by this GUID, and an unregistered class
    /// makes that creation throw a COMException.
    /// </summary>
    [Guid("357BBA0C-9488-4220-9EB6-D08FCB3E4671"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class GeometrySelfIntersectsRuleClass : GeometrySelfIntersectsRule, IRevRule
    {
        /// <summary>
        /// A null managed string is sent as a null BSTR, and each get returns a newly built managed
        /// string rather than a cached one.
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
        /// Marshaling the checked object as IUnknown leaves interface selection to the native code.
        /// Because the error collection is an interface pointer to the caller's object, any entries
        /// added during the call remain in it after the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Validate([MarshalAs(UnmanagedType.IUnknown), In] object ipUnknownToValidate, [MarshalAs(UnmanagedType.Interface), In] IRevCheckConfig ipConfig, [MarshalAs(UnmanagedType.Interface), In] IPropertySet ipValidationEnvironment, [MarshalAs(UnmanagedType.Interface), In] IPLTSProcessingErrorCollection ipCompatible);
        /// <summary>
        /// Only a getter exists for this property and for GUID, so both are read-only to managed
        /// callers.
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
        /// Gives a live COM interface reference to a native enumeration rather than a managed copy.
        /// </summary>
        public virtual extern IRevResultEnum LastResults
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// A failing HRESULT from this method or from CompatibleParameters is raised as a
        /// COMException instead of being returned as false.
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
