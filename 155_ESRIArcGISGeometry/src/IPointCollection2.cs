/*
 * Declares a COM interface for reading and editing an ordered sequence of points, bound through
 * the IUnknown vtable rather than IDispatch. The CLR builds a ComImport interface's vtable only
 * from the members that interface declares. So the members from IPointCollection are restated here
 * in native slot order, ahead of the new ones. Reordering or dropping any member shifts every
 * later call onto the wrong slot. Bulk operations pass managed arrays whose element count is tied
 * to a count argument.
 */
namespace ESRI.ArcGIS.Geometry
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F643A012-C208-48db-B2D6-565F52B55C8E")]
    public interface IPointCollection2 : IPointCollection
    {
        [DispId(0x60010000)]
        int PointCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// IndexerName compiles the indexer as a property named Point, so other .NET languages see
        /// Point(i) and the accessor is get_Point.
        /// </summary>
        [IndexerName("Point")]
        [DispId(0x60010001)]
        IPoint this[int i] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// UnmanagedType.Struct marshals each object as a VARIANT, and with [Optional] a C# caller
        /// may leave before and after out, which passes Type.Missing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddPoint([MarshalAs(UnmanagedType.Interface)] IPoint inPoint, [Optional, MarshalAs(UnmanagedType.Struct)] ref object before, [Optional, MarshalAs(UnmanagedType.Struct)] ref object after);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdatePoint(int i, [MarshalAs(UnmanagedType.Interface)] IPoint p);
        /// <summary>
        /// SizeParamIndex is zero-based, so 1 names Count, the second parameter, as the element
        /// count of Points.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryPoints(int Index, int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] IPoint[] Points);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InsertPoints(int Index, int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] IPoint[] newPoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InsertPointCollection(int Index, [MarshalAs(UnmanagedType.Interface)] IPointCollection newPoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddPoints(int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IPoint[] newPoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddPointCollection([MarshalAs(UnmanagedType.Interface)] IPointCollection newPoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetPoints(int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IPoint[] newPoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetPointCollection([MarshalAs(UnmanagedType.Interface)] IPointCollection newPoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemovePoints(int Index, int Count);

        [DispId(0x6001000c)]
        IEnumVertex EnumVertices { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// TypeLibFunc 1 is the FRestricted flag, which hides the member from macro-language
        /// clients; the WKSPoint arrays carry point values rather than IPoint interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)1)]
        void AddWKSPoints(int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0), ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint")] WKSPoint[] pointStructures);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)1)]
        void SetWKSPoints(int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0), ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint")] WKSPoint[] pointStructures);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)1)]
        void QueryWKSPoints(int Index, int Count, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1), ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint")] WKSPoint[] pointStructures);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)1)]
        void InsertWKSPoints(int Index, int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1), ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint")] WKSPoint[] newPoints);
        /// <summary>
        /// SizeParamIndex 1 names comingIn, not goingAway, as the size of newPoints, so
        /// ReplacePoints(4, 3, 1, pts) pairs pts with the count 3.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReplacePoints(int Index, int comingIn, int goingAway, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] IPoint[] newPoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReplacePointCollection(int Index, int goingAway, [MarshalAs(UnmanagedType.Interface)] IPointCollection newPoints);
        /// <summary>
        /// There is no return value or out parameter, so the point at Index reaches the caller only
        /// by being written into the IPoint the caller supplies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryPoint(int Index, [MarshalAs(UnmanagedType.Interface)] IPoint Point);
        /// <summary>
        /// [Out] makes the marshaler copy the elements the callee sets back into the managed Points
        /// array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPoints(int Index, int Count, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] IPoint[] Points);
    }
}
