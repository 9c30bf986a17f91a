/*
 * Declares the COM interface through which managed code reads a topology edge. It exposes the
 * edge's geometry, its selected, deleted and visited flags, and its parent enumerations. Visited
 * is the only settable member. QueryGeometry differs from the Geometry getter: it receives a
 * caller-supplied geometry object and returns nothing.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport]
    [Guid("D04B7152-4989-11D5-9FE9-00C04F6BDD7F")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITopologyEdge : ITopologyElement
    {
        [DispId(1610678272)]
        ESRI.ArcGIS.Geometry.IGeometry Geometry { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(1610678273)]
        bool IsSelected { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryGeometry([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry);

        [DispId(1610678275)]
        bool IsDeleted { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(1610678276)]
        IEnumTopologyParent Parents { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(1610678277)]
        bool Visited { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// C# cannot declare a named property that takes arguments, so the RightParents getter with
        /// its boundedByEdge flag is declared as a SpecialName get_ method called like an ordinary
        /// method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumTopologyParent get_RightParents(bool boundedByEdge);
    }
}
