// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Exposes read-only views of a topology graph through COM vtable calls: its extents, per-kind
    /// selection counts and enumerators, posting state, and all nodes and edges. The CLR maps each
    /// member to a slot in declaration order after the IUnknown slots, not by DispId, so reordering
    /// or inserting members sends calls to the wrong slot.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("41969C3C-AD83-4847-8FB5-F593CC346C56"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITopologyGraph2
    {
        [DispId(1610678275)]
        ESRI.ArcGIS.Geometry.IEnvelope Extent { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(1610678276)]
        ESRI.ArcGIS.Geometry.IEnvelope BuildExtent { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Takes an element-kind code and is exposed under the name SelectionCount, so C# callers
        /// read it as graph[code] while the accessor is get_SelectionCount.
        /// </summary>
        [DispId(1610678279)]
        [IndexerName("SelectionCount")]
        int this[int whichElements] { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(1610678281)]
        IEnumTopologyNode NodeSelection { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(1610678282)]
        IEnumTopologyEdge EdgeSelection { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(1610678286)]
        bool IsPosting { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Enumerates topology parents tied to the selection, apart from the node and edge
        /// selection enumerators above.
        /// </summary>
        [DispId(1610678288)]
        IEnumTopologyParent SelectionParents { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(1610678302)]
        IEnumTopologyEdge Edges { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(1610678303)]
        IEnumTopologyNode Nodes { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
