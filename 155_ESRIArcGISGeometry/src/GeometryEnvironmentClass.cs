// GUID, interfaces and members from the original declaration in part 100 (its copy there is in src/Repeats).
namespace ESRI.ArcGIS.Geometry
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// The short literals are the numeric forms of TypeLibTypeFlags.FCanCreate (2) and
    /// ClassInterfaceType.None (0), the same settings GeometryBagClass spells by name; creation and
    /// calls go through COM by this Guid.
    /// </summary>
    [ComImport, Guid("11735DAE-816C-11D0-82F5-0000F8034032"), TypeLibType((short) 2), ClassInterface((short) 0)]
    public class GeometryEnvironmentClass : GeometryEnvironment, ISupportErrorInfo, IConstructAngle, IGeometryFactory, IGeometryFactory2, IGeometryEnvironment, IGeometryEnvironment2, IGeometryEnvironment3, IExtrude, IEncode3DProperties, IConstructDomainExtent
    {
        /// <summary>
        /// MethodCodeType.Runtime together with InternalCall tells the runtime to supply each body,
        /// forwarding the call to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
        /// <summary>
        /// The three points cross as interface pointers and the angle comes back as the double
        /// return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double ConstructThreePoint([MarshalAs(UnmanagedType.Interface)] IPoint from, [MarshalAs(UnmanagedType.Interface)] IPoint through, [MarshalAs(UnmanagedType.Interface)] IPoint to);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double ConstructLine([MarshalAs(UnmanagedType.Interface)] ILine InLine);
        /// <summary>
        /// SizeParamIndex=0 sizes geometryInfo from byteCountInOut, e.g. 100 sends 100 bytes; that
        /// count is [In, Out] by reference, so the COM object may write a new value back into the
        /// caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CreateGeometry([In, Out] ref int byteCountInOut, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] byte[] geometryInfo, [MarshalAs(UnmanagedType.Interface)] out IGeometry outGeometry);
        /// <summary>
        /// Same marshalling as CreateGeometry: the ref count sets the byte array length, and the
        /// geometry comes back through the out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CreateGeometryFromWkb([In, Out] ref int byteCountInOut, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] byte[] geometryInfo, [MarshalAs(UnmanagedType.Interface)] out IGeometry outGeometry);
        /// <summary>
        /// The shape type enum crosses by value; ComAliasName only records its type-library name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CreateEmptyGeometryByESRIType([ComAliasName("ESRI.ArcObjects.Core.esriShapeType")] esriShapeType ShapeType, [MarshalAs(UnmanagedType.Interface)] out IGeometry outGeometry);
        /// <summary>
        /// CreateEmptyGeometryByType differs from the esriShapeType variant only in the enum it
        /// takes; the geometry still comes back through out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CreateEmptyGeometryByType([ComAliasName("ESRI.ArcObjects.Core.esriGeometryType")] esriGeometryType GeometryType, [MarshalAs(UnmanagedType.Interface)] out IGeometry outGeometry);
        /// <summary>
        /// Here the buffer is an object marshalled as a VARIANT instead of a sized byte array, and
        /// numBytesRead is an out value needing no input.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CreateGeometryFromWkbVariant([MarshalAs(UnmanagedType.Struct)] object wkb, [MarshalAs(UnmanagedType.Interface)] out IGeometry outGeometry, out int numBytesRead);
        /// <summary>
        /// Any IEnumGeometry, such as a GeometryBagClass instance, can be passed; the result is a
        /// single IGeometry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry CreateGeometryFromEnumerator([MarshalAs(UnmanagedType.Interface)] IEnumGeometry geometries);
        /// <summary>
        /// Explicit IGeometryFactory2 copies: a reference typed as IGeometryFactory2 reaches these,
        /// while the public versions above serve other listed interfaces declaring the same
        /// signatures and are called without a cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IGeometryFactory2.CreateGeometry([In, Out] ref int byteCountInOut, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] byte[] geometryInfo, [MarshalAs(UnmanagedType.Interface)] out IGeometry outGeometry);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IGeometryFactory2.CreateGeometryFromWkb([In, Out] ref int byteCountInOut, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] byte[] geometryInfo, [MarshalAs(UnmanagedType.Interface)] out IGeometry outGeometry);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IGeometryFactory2.CreateEmptyGeometryByESRIType([ComAliasName("ESRI.ArcObjects.Core.esriShapeType")] esriShapeType ShapeType, [MarshalAs(UnmanagedType.Interface)] out IGeometry outGeometry);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IGeometryFactory2.CreateEmptyGeometryByType([ComAliasName("ESRI.ArcObjects.Core.esriGeometryType")] esriGeometryType GeometryType, [MarshalAs(UnmanagedType.Interface)] out IGeometry outGeometry);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IGeometryFactory2.CreateGeometryFromWkbVariant([MarshalAs(UnmanagedType.Struct)] object wkb, [MarshalAs(UnmanagedType.Interface)] out IGeometry outGeometry, out int numBytesRead);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        extern IGeometry IGeometryFactory2.CreateGeometryFromEnumerator([MarshalAs(UnmanagedType.Interface)] IEnumGeometry geometries);
        /// <summary>
        /// The result is a VARIANT converted to a managed object, the same kind of value
        /// CreateGeometryFromWkbVariant takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object CreateWkbVariantFromGeometry([In, MarshalAs(UnmanagedType.Interface)] IGeometry inGeometry);

        /// <summary>
        /// NoDiceLimit and AutoDensifyTolerance are implemented explicitly for both
        /// IGeometryEnvironment2 and IGeometryEnvironment3, so reading or setting them needs a cast
        /// to one of those interfaces.
        /// </summary>
        extern int IGeometryEnvironment2.NoDiceLimit
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }

        extern double IGeometryEnvironment2.AutoDensifyTolerance
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }

        /// <summary>
        /// These IGeometryEnvironment3 accessors are separate explicit slots from the
        /// IGeometryEnvironment2 ones above, though both route to this same COM object.
        /// </summary>
        extern int IGeometryEnvironment3.NoDiceLimit
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }

        extern double IGeometryEnvironment3.AutoDensifyTolerance
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }

        /// <summary>
        /// Pre81Compatibility and the properties after it appear only under IGeometryEnvironment3,
        /// so only a reference of that type reaches them.
        /// </summary>
        extern bool IGeometryEnvironment3.Pre81Compatibility
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }

        extern double IGeometryEnvironment3.AngularAutoDensifyTolerance
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }

        extern double IGeometryEnvironment3.DeviationAutoDensifyTolerance
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }

        /// <summary>
        /// UseAlternativeTopoOps is a bool property, marshalled as VARIANT_BOOL like the other bool
        /// members.
        /// </summary>
        extern bool IGeometryEnvironment3.UseAlternativeTopoOps
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }

        /// <summary>
        /// Each Extrude method returns its result only as IGeometry; baseGeom and the other
        /// arguments are plain inputs with no ref or out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry ExtrudeFromTo(double fromZ, double toZ, [MarshalAs(UnmanagedType.Interface)] IGeometry baseGeom);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry ExtrudeAbsolute(double toZ, [MarshalAs(UnmanagedType.Interface)] IGeometry baseGeom);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry ExtrudeBetween([MarshalAs(UnmanagedType.Interface)] IFunctionalSurface fromSurface, [MarshalAs(UnmanagedType.Interface)] IFunctionalSurface toSurface, [MarshalAs(UnmanagedType.Interface)] IGeometry baseGeom);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry ExtrudeAlongLine([MarshalAs(UnmanagedType.Interface)] ILine extrusionLine, [MarshalAs(UnmanagedType.Interface)] IGeometry baseGeom);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry ExtrudeRelative([MarshalAs(UnmanagedType.Interface)] IVector3D extrusionVector, [MarshalAs(UnmanagedType.Interface)] IGeometry baseGeom);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry Extrude(double OffsetZ, [MarshalAs(UnmanagedType.Interface)] IGeometry baseGeom);
        /// <summary>
        /// packedNormal is ref, so C# requires it assigned before the call, and whatever the COM
        /// object writes to it is copied back to the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PackNormal([MarshalAs(UnmanagedType.Interface)] IVector3D normalVector, ref double packedNormal);
        /// <summary>
        /// UnPackNormal takes packedNormal by value and the IVector3D as an interface pointer;
        /// wasProductive is ref, so it too needs an initial value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UnPackNormal(double packedNormal, [MarshalAs(UnmanagedType.Interface)] IVector3D normalVector, ref bool wasProductive);
        /// <summary>
        /// PackTexture2D follows PackNormal: two doubles go in by value, packedTexture by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PackTexture2D(double textureS, double textureT, ref double packedTexture);
        /// <summary>
        /// textureS, textureT and wasProductive are all ref, so each must be assigned before the
        /// call, e.g. 0, 0 and false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UnPackTexture2D(double packedTextureST, ref double textureS, ref double textureT, ref bool wasProductive);
        /// <summary>
        /// The extent and precision go in, and an IEnvelope interface comes back as the return
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnvelope ConstructDomainExtent([MarshalAs(UnmanagedType.Interface)] IEnvelope Extent, double Precision);
        /// <summary>
        /// Unlike the Pack methods, outMin and outMax are out, so they need no value before the
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ConstructZMDomainExtent(double inMin, double inMax, double Precision, out double outMin, out double outMax);
    }
}
