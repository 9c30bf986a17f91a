// Moved from part 100, whose file also holds types of other libraries; the declaration is unchanged apart from qualifiers.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Vtable-only interface holding a list of double positions along a line; methods, then
    /// property accessors, take slots in the order declared.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("533D88F2-0A1A-11D2-B27F-0000F878229E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILineDecorationElement
    {
        /// <summary>
        /// Adds a position given as a double value, while DeletePosition takes an int index, so the
        /// two arguments mean different things.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddPosition([In] double elementPosition);
        /// <summary>
        /// Removes by int index, not by the position value passed to AddPosition.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeletePosition([In] int Index);
        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearPositions();
        /// <summary>
        /// Read-write bool; the DispId values play no part in calls through this IUnknown vtable.
        /// </summary>
        [DispId(1610678275)]
        bool PositionAsRatio
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// IndexerName makes the indexer compile to get_Position; C# callers still write element[i]
        /// and get a double back.
        /// </summary>
        [IndexerName("Position")]
        [DispId(1610678277)]
        double this[[In] int Index]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Read-only int count, kept next to the indexer it pairs with.
        /// </summary>
        [DispId(1610678278)]
        int PositionCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Same arguments as Draw plus a polygon, with no return value, so any output goes into the
        /// Boundary polygon passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryBoundary([In] [ComAliasName("OLE_HANDLE")] int hDC, [In] [MarshalAs(UnmanagedType.Interface)] ITransformation Transform, [In] [MarshalAs(UnmanagedType.Interface)] IGeometry LineGeometry, [In] [MarshalAs(UnmanagedType.Interface)] IPolygon Boundary);
        /// <summary>
        /// Takes an int device-context handle, a transformation and the line geometry, and returns
        /// nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Draw([In] [ComAliasName("OLE_HANDLE")] int hDC, [In] [MarshalAs(UnmanagedType.Interface)] ITransformation Transform, [In] [MarshalAs(UnmanagedType.Interface)] IGeometry LineGeometry);
    }
}
