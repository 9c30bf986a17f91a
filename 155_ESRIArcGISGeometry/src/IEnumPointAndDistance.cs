/*
 * Declares a COM vertex enumerator that extends IEnumVertex with four read-only values per
 * position: whether continuous sections lie before and after, a right-side flag and a distance
 * along the curve. The inherited members are redeclared with new because .NET COM interop builds
 * this interface's vtable only from its own declarations. They must therefore come first and
 * follow the base interface's order, and the added getters take the slots after them.
 */
namespace ESRI.ArcGIS.Geometry {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using tagRECT = ESRI.ArcGIS.esriSystem.tagRECT;
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("EA7AB50C-1A9D-11D6-9FA9-00C04F6BDF0D")]
    public interface IEnumPointAndDistance : IEnumVertex {
        /// <summary>
        /// Next creates a point and returns it, with the part and vertex indexes, through out
        /// parameters. QueryNext below takes a point the caller supplies instead of returning one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Next([MarshalAs(UnmanagedType.Interface)] out IPoint outVertex, out int outPartIndex, out int vertexIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void QueryNext([MarshalAs(UnmanagedType.Interface)] IPoint Vertex, out int outPartIndex, out int vertexIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Previous([MarshalAs(UnmanagedType.Interface)] out IPoint outVertex, out int outPartIndex, out int vertexIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void QueryPrevious([MarshalAs(UnmanagedType.Interface)] IPoint Vertex, out int outPartIndex, out int vertexIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void NextInPart([MarshalAs(UnmanagedType.Interface)] out IPoint outVertex, out int OutVertexIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void QueryNextInPart([MarshalAs(UnmanagedType.Interface)] IPoint Vertex, out int OutVertexIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Skip(int numVertices);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Reset();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IEnumVertex Clone();
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void ResetToEnd();
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SetAt(int iPart, int iVertex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new bool IsLastInPart();
        /// <summary>
        /// The put_ methods are property setters exposed as plain methods, one per coordinate, ID
        /// or attribute.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void put_X(double X);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void put_Y(double Y);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void put_Z(double Z);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void put_M(double M);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void put_ID(int pointID);
        /// <summary>
        /// This method is restricted in the type library, so automation clients do not see it,
        /// though it still holds its vtable slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        new void put_Attribute(esriGeometryAttributes attributeType, double Value);
        /// <summary>
        /// These getters are declared after every inherited member, so their vtable slots follow
        /// the base ones. DispId values are not used for calls through an IUnknown-only interface.
        /// </summary>
        [DispId(0x60020000)]
        bool ContinuousSectionBefore {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(0x60020001)]
        bool ContinuousSectionAfter {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(0x60020002)]
        bool OnRightSide {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(0x60020003)]
        double DistanceAlongCurve {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
