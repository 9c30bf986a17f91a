/*
 * Extends the point-collection COM interface with one member that enumerates vertices for a query
 * geometry. A ComImport vtable is built only from the members declared in that interface. So every
 * IPointCollection2 member, including those it repeats from IPointCollection, is restated here in
 * the same order before the new one. Changing that order sends calls to the wrong native slots.
 */
namespace ESRI.ArcGIS.Geometry
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("AF10D3E8-F2F8-49ec-A6C5-7018099EEAED"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPointCollection3 : IPointCollection2
    {
        /// <summary>
        /// These redeclarations hide the same-named base members in C#, so a call through an
        /// IPointCollection3 reference uses this interface's own vtable slot.
        /// </summary>
        [DispId(0x60010000)]
        int PointCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [IndexerName("Point")]
        [DispId(0x60010001)]
        IPoint this[int i] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Both optional VARIANT arguments may be omitted by C# callers, which then pass
        /// Type.Missing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddPoint([MarshalAs(UnmanagedType.Interface)] IPoint inPoint, [Optional, MarshalAs(UnmanagedType.Struct)] ref object before, [Optional, MarshalAs(UnmanagedType.Struct)] ref object after);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdatePoint(int i, [MarshalAs(UnmanagedType.Interface)] IPoint p);
        /// <summary>
        /// SizeParamIndex 1 refers to Count, the second parameter, as the element count of Points.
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
        /// The array size comes from Count, which is at index 0 for the Add and Set forms and at
        /// index 1 for the Query and Insert forms.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)1)]
        void AddWKSPoints(int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0), ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint")] WKSPoint[] pointStructures);
        /// <summary>
        /// The attribute order here differs from the neighbouring members but has no effect; only
        /// the order of the member declarations fixes the vtable slot.
        /// </summary>
        [TypeLibFunc((short)1), MethodImpl(MethodImplOptions.InternalCall)]
        void SetWKSPoints(int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0), ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint")] WKSPoint[] pointStructures);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)1)]
        void QueryWKSPoints(int Index, int Count, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1), ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint")] WKSPoint[] pointStructures);
        [TypeLibFunc((short)1), MethodImpl(MethodImplOptions.InternalCall)]
        void InsertWKSPoints(int Index, int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1), ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint")] WKSPoint[] newPoints);
        /// <summary>
        /// comingIn, not goingAway, is named as the size of newPoints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReplacePoints(int Index, int comingIn, int goingAway, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] IPoint[] newPoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReplacePointCollection(int Index, int goingAway, [MarshalAs(UnmanagedType.Interface)] IPointCollection newPoints);
        /// <summary>
        /// The point is written into the caller's IPoint, since the method has no return value or
        /// out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryPoint(int Index, [MarshalAs(UnmanagedType.Interface)] IPoint Point);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPoints(int Index, int Count, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] IPoint[] Points);
        /// <summary>
        /// C# cannot declare a property that takes a parameter, so this COM property getter appears
        /// as a method marked SpecialName. As the last member, it occupies the one slot after all
        /// the restated ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumVertex get_IndexedEnumVertices([MarshalAs(UnmanagedType.Interface)] IGeometry QueryGeometry);
    }
}
