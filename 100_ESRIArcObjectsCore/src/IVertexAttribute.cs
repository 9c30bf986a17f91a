/*
 * Declares an IUnknown-based COM interface for reading and changing per-vertex attribute values of
 * a geometry, chosen by an esriGeometryAttributes value. The bool indexer and the min and max
 * getters read values. The other calls scale, shift, interpolate, extrapolate or copy values on
 * the COM object. Slots follow declaration order, so members must not be moved.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("AB2A8C25-D660-11D2-9F2A-00C04F6BDF0D"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FRestricted), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IVertexAttribute
    {
        /// <summary>
        /// C# callers write obj[attributeType] to get a bool, and IndexerName gives the property
        /// the name VertexAttributeSimple.
        /// </summary>
        [DispId(0x60020000), IndexerName("VertexAttributeSimple")]
        bool this[esriGeometryAttributes attributeType] { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        double get_VertexAttributeMin(esriGeometryAttributes attributeType);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        double get_VertexAttributeMax(esriGeometryAttributes attributeType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MultiplyVertexAttributes(esriGeometryAttributes attributeType, double factor);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OffsetVertexAttributes(esriGeometryAttributes attributeType, double Offset);
        /// <summary>
        /// Takes the attribute choice as a plain int rather than the enum. It gives the start and
        /// the end each as a part index plus a point index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InterpolateVertexAttributesBetween(int interpolatedAttributes, int startPart, int StartPoint, int endPart, int EndPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ExtrapolateVertexAttributes(esriGeometryAttributes attributeType, esriExtrapolationEnum extrapolationStyle, int startPart, int StartPoint, int endPart, int EndPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CalculateNonSimpleVertexAttributes(esriGeometryAttributes attributeType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TransferAttributes([MarshalAs(UnmanagedType.Interface)] ICurve srcCurve);
    }
}
