/*
 * Declares the COM interface for managing topology rules. Rules are looked up by GUID, by class
 * ID, or by class and subtype. The interface checks, adds and deletes rules, promotes or demotes
 * error features as rule exceptions, and enumerates all rules. Lookups return IRule or IEnumRule,
 * while add and delete take ITopologyRule.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport]
    [Guid("B65D9FEE-6D67-47FD-AC13-06BDE90A1B34")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITopologyRuleContainer
    {
        /// <summary>
        /// The GUID string is marshalled as a COM BSTR; this and the other get_ methods are
        /// argument-taking getters declared with SpecialName because C# has no named indexed
        /// properties.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRule get_RuleByGUID([In, MarshalAs(UnmanagedType.BStr)] string GUID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumRule get_RulesByClass([In] int ClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumRule get_RulesByClassAndSubtype([In] int ClassID, [In] int SubType);

        /// <summary>
        /// Returns a bool for the given rule, so callers can test a rule before passing it to
        /// AddRule.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        bool get_CanAddRule([In, MarshalAs(UnmanagedType.Interface)] ITopologyRule Rule);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddRule([In, MarshalAs(UnmanagedType.Interface)] ITopologyRule Rule);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteRule([In, MarshalAs(UnmanagedType.Interface)] ITopologyRule Rule);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void PromoteToRuleException([In, MarshalAs(UnmanagedType.Interface)] ITopologyErrorFeature errorException);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DemoteFromRuleException([In, MarshalAs(UnmanagedType.Interface)] ITopologyErrorFeature errorException);
        IEnumRule Rules { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
