/*
 * Declares the COM interface for finding a topology by name or numeric ID and for creating one
 * from a name, cluster tolerance, error limit and configuration keyword. It also reads the minimum
 * cluster tolerance and the topology count.
 */
namespace ESRI.ArcGIS.Geodatabase
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Because the interface is IUnknown-based, calls go through vtable slots in declaration order,
    /// so reordering, inserting or removing members would reach the wrong native function.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C2A33A05-ADAB-4FC9-938C-CB0E14476686"), ComImport]
    public interface ITopologyContainer
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        ITopology get_TopologyByName([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        ITopology get_TopologyByID([In] int ID);
        /// <summary>
        /// Both strings are marshaled as BSTRs, and the two numbers are passed by value.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        ITopology CreateTopology([In, MarshalAs(UnmanagedType.BStr)] string Name, [In] double ClusterTolerance, [In] int maxGeneratedErrorCount, [In, MarshalAs(UnmanagedType.BStr)] string ConfigurationKeyword);
        double MinimumClusterTolerance { get; }
        int TopologyCount { get; }
    }
}
