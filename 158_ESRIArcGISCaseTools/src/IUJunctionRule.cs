// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.CaseTools
{
    /// <summary>
    /// Pairs an edge subtype with a junction subtype and carries min and max cardinality for each
    /// side plus a DefaultJunction flag.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("161780BD-4B83-480D-9AAD-2F99DEE30D35"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IUJunctionRule
    {
        IUSubtype EdgeSubtype { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        IUSubtype JunctionSubtype { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Returned as a COM VARIANT_BOOL, which the interop layer maps to bool.
        /// </summary>
        bool DefaultJunction { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Four int cardinality getters follow in the order EdgeMax, EdgeMin, JunctionMax,
        /// JunctionMin; this is slot order, so keep it.
        /// </summary>
        int EdgeMaxCardinality { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        int EdgeMinCardinality { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        int JunctionMaxCardinality { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        int JunctionMinCardinality { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
