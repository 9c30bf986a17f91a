/*
 * Exposes a native COM pushbroom sensor transformation object to .NET, and every member is an
 * extern stub that the runtime forwards to that object, so the class holds no managed state. The
 * put_ methods set the sensor model: ephemeris, attitude, image size and line timing, sensor
 * geometry, time data and elevation range. The get_ methods share those parameter lists and read
 * the values back. Point, extent, cell size, measure and footprint methods map coordinates in the
 * direction named by an esriTransformDirection argument, and further members cover cloning, stream
 * and XML persistence and document version checks.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// ComImport with the GUID means that `new PushbroomXformClass()` activates the native coclass
    /// with that class ID. ClassInterfaceType.None means callers reach the object through the
    /// listed interfaces. A failing HRESULT from any member surfaces as a COMException rather than
    /// a return code.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), ComConversionLoss, Guid("10A9C6EF-1B9C-4F41-9882-6F7291C39AB5"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class PushbroomXformClass : IPushbroomXform, ISensorXform, IGeodataXform2, PushbroomXform, IGeodataXform, IRasterXform, ITransformation, IClone, IPersistStream, IDocumentVersionSupportGEN, IXMLSerialize, IXMLVersionSupport
    {
        /// <summary>
        /// These public virtual properties and the IPushbroomXform ones below are separate stubs,
        /// but each forwards to the same native object, so setting SpatialReference here is seen
        /// through either path.
        /// </summary>
        public virtual extern ISpatialReference SpatialReference { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }
        public virtual extern IGeometryCollection Domains { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
        public virtual extern bool IsIdentity { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
        /// <summary>
        /// These explicit implementations are reachable only through a reference typed as
        /// IPushbroomXform, not through the class type.
        /// </summary>
        extern ISpatialReference IPushbroomXform.SpatialReference { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }
        extern IGeometryCollection IPushbroomXform.Domains { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
        extern bool IPushbroomXform.IsIdentity { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Native code receives the address of `points` and treats it as the first of npoints
        /// consecutive WKSPoint values, transforming them in place. Pass the first element of an
        /// array holding at least npoints entries, for example `ref arr[0]` with npoints equal to
        /// arr.Length.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Transform([In] esriTransformDirection Direction, [In] int npoints, [In, Out, ComAliasName("esriSystem.WKSPoint")] ref WKSPoint points);
        /// <summary>
        /// dx and dy are in/out: the cell size passed in is replaced by its transformed size. The
        /// AreaOfInterest envelope is passed along with them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void TransformCellsize([In] esriTransformDirection Direction, [In, Out] ref double dx, [In, Out] ref double dy, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope AreaOfInterest);
        /// <summary>
        /// The envelope is passed by interface and marked in/out, so the caller's own Extent object
        /// receives the transformed bounds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void TransformExtent([In] esriTransformDirection Direction, [In, Out, MarshalAs(UnmanagedType.Interface)] IEnvelope Extent);
        /// <summary>
        /// Works on an IPointCollection in place instead of a raw buffer, so no element count is
        /// passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void TransformPoints([In] esriTransformDirection Direction, [In, Out, MarshalAs(UnmanagedType.Interface)] IPointCollection points);
        /// <summary>
        /// Same buffer rule as the 2D Transform: `points` is the first of npoints contiguous
        /// WKSPointZ values, updated in place.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Transform3D([In] esriTransformDirection direction, [In] int npoints, [In, Out, ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ points);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Transform3DPoints([In] esriTransformDirection direction, [In, Out, MarshalAs(UnmanagedType.Interface)] IPointCollection pPoints);
        /// <summary>
        /// Returns a new geometry for the transformed outline of pExtent. MaximumVertices is passed
        /// through to the native side, which uses it to limit the vertices of the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry ComputeFootprint([In] esriTransformDirection direction, [In, MarshalAs(UnmanagedType.Interface)] IGeometry pExtent, [In] int MaximumVertices);
        /// <summary>
        /// Returns a single height for the x, y location given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern double GetZ([In] double x, [In] double y);
        /// <summary>
        /// Returns an IGeodataXform, which callers should use in place of this object rather than
        /// assume it is the same instance.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern IGeodataXform Simplify();
        /// <summary>
        /// Explicit IPushbroomXform forms of the four transform calls, with the same buffer and
        /// in-place rules as the public versions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IPushbroomXform.Transform([In] esriTransformDirection Direction, [In] int npoints, [In, Out, ComAliasName("esriSystem.WKSPoint")] ref WKSPoint points);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IPushbroomXform.TransformCellsize([In] esriTransformDirection Direction, [In, Out] ref double dx, [In, Out] ref double dy, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope AreaOfInterest);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IPushbroomXform.TransformExtent([In] esriTransformDirection Direction, [In, Out, MarshalAs(UnmanagedType.Interface)] IEnvelope Extent);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IPushbroomXform.TransformPoints([In] esriTransformDirection Direction, [In, Out, MarshalAs(UnmanagedType.Interface)] IPointCollection points);
        /// <summary>
        /// minz and maxz go in as a pair, and get_ElevationRange returns them in the same order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void put_ElevationRange([In] double minz, [In] double maxz);
        /// <summary>
        /// num is passed with startTime and deltaTime, and the positions and velocities arrive as
        /// IDoubleArray objects rather than raw buffers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void put_EphemerisInfo([In] int num, [In] double startTime, [In] double deltaTime, [In, MarshalAs(UnmanagedType.Interface)] IDoubleArray inEphemeris, [In, MarshalAs(UnmanagedType.Interface)] IDoubleArray inVelocity);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void put_AttitudeInfo([In] int num, [In] double startTime, [In] double deltaTime, [In, MarshalAs(UnmanagedType.Interface)] IDoubleArray inQuaternion);
        /// <summary>
        /// Both arguments are passed by reference, so native code gets their addresses and may read
        /// more than one double from each. cameraQuarter lacks [In], so the native side may also
        /// write through it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void put_CameraExterior([In] ref double cameraCenter, ref double cameraQuarter);
        /// <summary>
        /// Rows and Columns are integers; startLineTime and meanLineRate are doubles.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void put_ImageSizeAndLineTime([In] int Rows, [In] int Columns, [In] double startLineTime, [In] double meanLineRate);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void put_SensorInfo([In] double infocal, [In] double pixSize, [In] double senOrigX, [In] double senOrigY, [In] double senAngle);
        /// <summary>
        /// pairTLC is passed by reference as the start of a buffer, with numTLC given alongside it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void put_TLCinfo([In] int numTLC, [In] double startTCLtime, [In] ref double pairTLC);
        /// <summary>
        /// numPt is in/out, so read it back after the call. inXYZ and inImaxy are raw pointers that
        /// the runtime does not marshal, so the caller must supply unmanaged or pinned memory. Each
        /// buffer must hold numPt WKSPointZ and WKSPoint values respectively and stay valid for the
        /// whole call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void DefineRPCFromEphemerisAndAttitude([In, Out] ref int numPt, [In, Out, ComAliasName("esriSystem.WKSPointZ")] IntPtr inXYZ, [In, Out, ComAliasName("esriSystem.WKSPoint")] IntPtr inImaxy);
        /// <summary>
        /// ppRPCXf is passed by reference, so the variable the caller supplies holds the
        /// IGeodataXform left by native code when the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ComputeRPCXform([In, Out, MarshalAs(UnmanagedType.Interface)] ref IGeodataXform ppRPCXf);
        /// <summary>
        /// The getters return their values through out parameters in the same order their put_
        /// counterparts take them. Each out double here is a single value, unlike the buffer form
        /// used by put_TLCinfo.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void get_TLCinfo(out int numTLC, out double startTCLtime, out double pairTLC);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void get_ElevationRange(out double minz, out double maxz);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void get_EphemerisInfo(out int num, out double startTime, out double deltaTime, [MarshalAs(UnmanagedType.Interface)] out IDoubleArray inEphemeris, [MarshalAs(UnmanagedType.Interface)] out IDoubleArray inVelocity);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void get_AttitudeInfo(out int num, out double startTime, out double deltaTime, [MarshalAs(UnmanagedType.Interface)] out IDoubleArray inQuaternion);
        /// <summary>
        /// Each out parameter is one double, although put_CameraExterior takes references that may
        /// point to larger buffers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void get_CameraExterior(out double cameraCenter, out double cameraQuarter);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void get_ImageSizeAndLineTime(out int Rows, out int Columns, out double startLineTime, out double meanLineRate);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void get_SensorInfo(out double infocal, out double pixSize, out double senOrigX, out double senOrigY, out double senAngle);
        /// <summary>
        /// orgRPC and revRPC come back as single out doubles.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void get_Coefficients(out double orgRPC, out double revRPC);
        /// <summary>
        /// Takes a domain index, a cell size (Dx, Dy) and an extent, the same kind of inputs that
        /// TransformCellsize and TransformExtent work with.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Prepare([In] int iDomain, [In] double Dx, [In] double Dy, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope pExtent);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void TransformMeasuresFF(esriTransformDirection Direction, int cMeasures, ref double inMeasures, ref double outMeasures);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void TransformMeasuresFI(esriTransformDirection Direction, int cMeasures, ref double inMeasures, ref int outMeasures);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void TransformMeasuresIF(esriTransformDirection Direction, int cMeasures, ref int inMeasures, ref double outMeasures);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void TransformMeasuresII(esriTransformDirection Direction, int cMeasures, ref int inMeasures, ref int outMeasures);
        /// <summary>
        /// Same FF/FI/IF/II scheme as the measure methods. The cPoints and buffer layout are
        /// handled by native code, so size both arrays for cPoints points in the native layout.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void TransformPointsFF(esriTransformDirection Direction, int cPoints, ref double inPoints, ref double outPoints);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void TransformPointsFI(esriTransformDirection Direction, int cPoints, [In] ref double inPoints, ref int outPoints);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void TransformPointsIF(esriTransformDirection Direction, int cPoints, ref int inPoints, ref double outPoints);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void TransformPointsII(esriTransformDirection Direction, int cPoints, ref int inPoints, ref int outPoints);
        /// <summary>
        /// The result is typed as IClone, so cast it to IPushbroomXform or another interface before
        /// using it as a transform.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern IClone Clone();
        /// <summary>
        /// Assign copies state from src into this object. IsEqual and IsIdentical compare against
        /// another IClone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        /// <summary>
        /// GetClassID returns the coclass ID, which a persistence container stores next to the
        /// saved stream so it can recreate the object before calling Load.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void IsDirty();
        /// <summary>
        /// Load reads state from an IStream. GetSizeMax reports the byte size the native side gives
        /// for the data Save writes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// fClearDirty is a COM BOOL: any nonzero value asks the object to clear its dirty flag
        /// after saving.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        /// <summary>
        /// These two members check whether the object can be written at docVersion, and otherwise
        /// convert it to a supported object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool IsSupportedAtVersion([In] elteLixVersion docVersion);
        /// <summary>
        /// The object return is marshalled as a VARIANT (UnmanagedType.Struct), so the managed
        /// result may be a COM object or a boxed value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ConvertToSupportedObject([In] elteLixVersion docVersion);
        /// <summary>
        /// Serialize and Deserialize read and write the object's state through an IXMLSerializeData
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        /// <summary>
        /// The string comes back as a BSTR and is converted to a managed string on return.
        /// </summary>
        public virtual extern string MinNamespaceSupported { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
    }
}
