/*
 * Creates a native COM rule object and exposes it to managed callers through the IRevRule members.
 * Every accessor and method is extern and runtime-implemented, so each call is marshaled to the
 * native object registered under the class GUID. Configuration strings go in as BSTRs, Validate
 * and the compatibility checks return a bool, and results come back as an interface reference.
 */
namespace ESRI.Production.Reviewer.Engine
{
    using ESRI.ArcGIS.esriSystem;
    using ESRI.Production.Engine;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With no generated class interface, members are reached only through the implemented
    /// interfaces. Because of FCanCreate, new performs COM creation using this GUID and throws a
    /// COMException if that class is missing from the registry.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("CB24A935-1468-4293-818C-709682DBAE70"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class EvaluateZValueRuleClass : EvaluateZValueRule, IRevRule
    {
        /// <summary>
        /// The string is converted to a BSTR on set and a fresh managed string is made on get, so
        /// later edits to a managed string never reach the native copy.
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
        /// ipUnknownToValidate is marshaled as plain IUnknown, so the native rule queries it for
        /// what it needs. The error collection is passed as an In interface pointer, which shares
        /// the caller's object rather than copying it, so any additions the native code makes are
        /// visible afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Validate([MarshalAs(UnmanagedType.IUnknown), In] object ipUnknownToValidate, [MarshalAs(UnmanagedType.Interface), In] IRevCheckConfig ipConfig, [MarshalAs(UnmanagedType.Interface), In] IPropertySet ipValidationEnvironment, [MarshalAs(UnmanagedType.Interface), In] IPLTSProcessingErrorCollection ipCompatible);
        /// <summary>
        /// Read-only from managed code: only a getter is declared, for Name and likewise for GUID.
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
        /// The value is an interface pointer to a native enumeration, not a snapshot copied into
        /// managed memory.
        /// </summary>
        public virtual extern IRevResultEnum LastResults
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Like Validate, this method and CompatibleParameters report through the bool result and
        /// the shared error collection, and an error HRESULT is raised as a COMException.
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
