/*
 * Exposes a COM edge connectivity rule. It combines rule metadata (category, help string, ID,
 * type) with a list of junction class and subtype pairs that callers add to, test for membership
 * and read back by index.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType((short) 2), Guid("F290D9E0-58E5-11D2-AB26-000000000000"), ClassInterface((short) 0)]
    public class EdgeConnectivityRuleClass : EdgeConnectivityRule, IRule, IConnectivityRule, IEdgeConnectivityRule
    {
        /// <summary>
        /// IConnectivityRule and IEdgeConnectivityRule both declare Category, Helpstring, ID and
        /// Type, so each interface gets its own explicit member. A caller must hold the right
        /// interface reference to reach each one.
        /// </summary>
        extern int IConnectivityRule.Category { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern string IConnectivityRule.Helpstring { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// TypeLibFunc((short) 0x40) is TypeLibFuncFlags.FHidden, which marks ID as hidden in the
        /// type library. The ID can still be read and written.
        /// </summary>
        extern int IConnectivityRule.ID { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x40)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x40)] [param: In] set; }
        /// <summary>
        /// Type has only a getter on both interfaces, so the rule type cannot be set from here.
        /// </summary>
        extern esriRuleType IConnectivityRule.Type { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern int IEdgeConnectivityRule.Category { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern string IEdgeConnectivityRule.Helpstring { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern int IEdgeConnectivityRule.ID { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x40)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x40)] [param: In] set; }
        extern esriRuleType IEdgeConnectivityRule.Type { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// SpecialName marks this as the accessor of an indexed JunctionSubtypeCode property, which
        /// C# can only express as a get_ method taking Index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_JunctionSubtypeCode([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddJunction([In] int ClassID, [In] int SubtypeCode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ContainsJunction([In] int ClassID, [In] int SubtypeCode);
        /// <summary>
        /// Reads back one stored pair at Index through two out parameters. ContainsJunction tests
        /// for a pair without needing its index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetJunctionInfo([In] int Index, out int ClassID, out int SubtypeCode);
    }
}
