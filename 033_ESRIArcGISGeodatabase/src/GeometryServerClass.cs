/*
 * Exposes a COM geometry service object to .NET. Creating a GeometryServerClass asks COM for the
 * native object registered under the class GUID. Every member is an extern InternalCall stub whose
 * body the runtime's COM interop supplies, forwarding the call to the matching native interface
 * slot. Arguments cross as interface pointers, BSTR strings and plain numbers, and results return
 * as values or out parameters. Several members appear twice, once public and once as an explicit
 * interface implementation, so the native slot a call reaches depends on the static type the
 * caller holds.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Server;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// ComImport plus the Guid make new GeometryServerClass() create the registered COM coclass
    /// rather than an ordinary managed object, and FCanCreate marks it creatable.
    /// ClassInterfaceType.None generates no class interface, so COM-side callers see only the
    /// interfaces listed. The class declares no fields and no member with a managed body, so any
    /// state it keeps lives in the native object.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("167C8C43-D0DD-4DBB-95B6-B01777AB8AF6")]
    public class GeometryServerClass : GeometryServer, IObjectConstruct, IRequestHandler, IRequestHandler2, IObjectActivate, ILogSupport, ISupportErrorInfo, IServerObject, IServerObjectExtensionManager, IGeometryServer, IGeometryServer2
    {
        // IObjectConstruct methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Construct([In, MarshalAs(UnmanagedType.Interface)] IPropertySet props);

        // IRequestHandler methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Byte[] HandleBinaryRequest([In] ref Byte[] request);

        // IRequestHandler2 methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string HandleStringRequest(
            [In, MarshalAs(UnmanagedType.BStr)] string Capabilities,
            [In, MarshalAs(UnmanagedType.BStr)] string request);
        /// <summary>
        /// This has the same signature as the public HandleBinaryRequest above, but it is an
        /// explicit implementation. It is reached only through an IRequestHandler2 reference, while
        /// a call on a GeometryServerClass variable binds to the public method. Each one is a
        /// separate extern, so each routes to its own interface slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern Byte[] IRequestHandler2.HandleBinaryRequest([In] ref Byte[] request);
        /// <summary>
        /// This is the explicit IRequestHandler2 form of HandleStringRequest. Both the Capabilities
        /// string and the request string are marshalled as BSTRs, and the BSTR reply is converted
        /// back into a managed string. Class-typed callers reach the public overload instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IRequestHandler2.HandleStringRequest(
            [In, MarshalAs(UnmanagedType.BStr)] string Capabilities,
            [In, MarshalAs(UnmanagedType.BStr)] string request);

        /// <summary>
        /// Unlike HandleBinaryRequest, this call takes a Capabilities string alongside the byte
        /// array. It is public, so a caller holding the class type can use it without casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Byte[] HandleBinaryRequest2(
            [In, MarshalAs(UnmanagedType.BStr)] string Capabilities,
            [In] ref Byte[] request);

        // IObjectActivate methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Activate();
        /// <summary>
        /// Deactivate takes and returns nothing, so any effect it has is on the native object's own
        /// state. PreserveSig is not set, so a failing HRESULT from the native side surfaces as an
        /// exception, not as a status value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deactivate();

        // ILogSupport methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InitLogging([In, MarshalAs(UnmanagedType.Interface)] ILog Log);

        // ISupportErrorInfo methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);

        // IServerObject properties (get only)
        public virtual extern string ConfigurationName
        {
            // The property is extern, so the MethodImpl and return MarshalAs attributes sit on the
            // accessor. Only a getter exists, which makes the property read-only from .NET.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Like ConfigurationName, this property is read-only and is fetched from the native object
        /// on every access. Nothing caches the string on the managed side.
        /// </summary>
        public virtual extern string TypeName
        {
            // Each read runs the native getter and converts its returned BSTR into a new managed
            // string.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        // IServerObjectExtensionManager methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IServerObjectExtension FindExtensionByCLSID([In, MarshalAs(UnmanagedType.BStr)] string CLSID);
        /// <summary>
        /// This is the lookup-by-name counterpart of FindExtensionByCLSID. Both return an
        /// IServerObjectExtension interface pointer wrapped by interop, and a null native pointer
        /// arrives as null, so callers should check the result before using it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IServerObjectExtension FindExtensionByTypeName([In, MarshalAs(UnmanagedType.BStr)] string Name);

        // IGeometryServer methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometryArray Project(
            [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pInSR,
            [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pOutSR,
            [In] esriTransformDirection xFormDir,
            [In, MarshalAs(UnmanagedType.Interface)] ITransformation pXForm,
            [In, MarshalAs(UnmanagedType.Interface)] IEnvelope pExtent,
            [In, MarshalAs(UnmanagedType.Interface)] IGeometryArray pInGeometries);

        /// <summary>
        /// Buffer takes three separate spatial references (pInSR, pBufferSR, pOutSR), distances as
        /// an IDoubleArray, and a unit in pUnit. bUnion has no MarshalAs, so under COM interop
        /// defaults it crosses as a VARIANT_BOOL. No managed code here checks that the distance
        /// count matches the geometry count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometryArray Buffer(
            [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pInSR,
            [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pBufferSR,
            [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pOutSR,
            [In, MarshalAs(UnmanagedType.Interface)] IDoubleArray pDistances,
            [In, MarshalAs(UnmanagedType.Interface)] IUnit pUnit,
            [In] bool bUnion,
            [In, MarshalAs(UnmanagedType.Interface)] IGeometryArray pInGeometries);

        /// <summary>
        /// Relation compares two geometry arrays, pInGA1 and pInGA2, under a single spatial
        /// reference. The relation kind comes from the esriSpatialRelationEnum value r, and param
        /// is an extra BSTR passed through unchanged. The result is an IRelationResultArray rather
        /// than a geometry array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRelationResultArray Relation(
            [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pSR,
            [In, MarshalAs(UnmanagedType.Interface)] IGeometryArray pInGA1,
            [In, MarshalAs(UnmanagedType.Interface)] IGeometryArray pInGA2,
            [In] esriSpatialRelationEnum r,
            [In, MarshalAs(UnmanagedType.BStr)] string param);

        /// <summary>
        /// Unlike Project and Buffer, Simplify takes one spatial reference, pSR, which serves the
        /// whole call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometryArray Simplify(
            [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pSR,
            [In, MarshalAs(UnmanagedType.Interface)] IGeometryArray pInGeometries);

        /// <summary>
        /// maxSegmentLength, useDeviationDensification and densificationParameter are all forwarded
        /// as-is. No unit argument is present here, whereas DensifyGeodesic adds an ILinearUnit.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometryArray Densify(
            [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pSR,
            [In, MarshalAs(UnmanagedType.Interface)] IGeometryArray pInGeometries,
            [In] double maxSegmentLength,
            [In] bool useDeviationDensification,
            [In] double densificationParameter);

        /// <summary>
        /// The spatial reference is looked up from an authority string plus two integer codes, wkid
        /// and WKID_Z. The two bools are forwarded unchanged, and the result is an
        /// ISpatialReference interface pointer, or null if the native side returns none.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISpatialReference FindSRByWKID(
            [In, MarshalAs(UnmanagedType.BStr)] string authority,
            [In] int wkid,
            [In] int WKID_Z,
            [In] bool bDefaultXYResolution,
            [In] bool bDefaultXYTolerance);

        /// <summary>
        /// This is the text-based twin of FindSRByWKID. Two BSTR strings, wkt and WKT_Z, replace
        /// the integer codes, and the same pair of bools follows.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISpatialReference FindSRByWKT(
            [In, MarshalAs(UnmanagedType.BStr)] string wkt,
            [In, MarshalAs(UnmanagedType.BStr)] string WKT_Z,
            [In] bool bDefaultXYResolution,
            [In] bool bDefaultXYTolerance);

        /// <summary>
        /// Units are looked up by authority string and integer wkid, giving an IUnit rather than a
        /// spatial reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IUnit FindUnitsByWKID(
            [In, MarshalAs(UnmanagedType.BStr)] string authority,
            [In] int wkid);

        /// <summary>
        /// Units are looked up from a single BSTR, wkt, the string counterpart of FindUnitsByWKID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IUnit FindUnitsByWKT([In, MarshalAs(UnmanagedType.BStr)] string wkt);

        /// <summary>
        /// The return type is void, so both results come back only through the out arrays, and a
        /// caller must supply two variables. Because they are out parameters, any values those
        /// variables held before the call are not sent to the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetAreasAndLengths(
            [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pSR,
            [In, MarshalAs(UnmanagedType.Interface)] IPolygonArray pInPolygons,
            [Out, MarshalAs(UnmanagedType.Interface)] out IDoubleArray ppAreas,
            [Out, MarshalAs(UnmanagedType.Interface)] out IDoubleArray ppLengths);

        /// <summary>
        /// GetLengths takes polylines rather than polygons and returns the values directly as one
        /// IDoubleArray instead of through out parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDoubleArray GetLengths(
            [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pSR,
            [In, MarshalAs(UnmanagedType.Interface)] IPolylineArray pInPolylines);

        /// <summary>
        /// GetLabelPoints maps an IPolygonArray to an IPointArray under the single spatial
        /// reference pSR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPointArray GetLabelPoints(
            [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pSR,
            [In, MarshalAs(UnmanagedType.Interface)] IPolygonArray pInPolygons);

        // IGeometryServer2 methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IGeometryArray IGeometryServer2.Project(
            [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pInSR,
            [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pOutSR,
            [In] esriTransformDirection xFormDir,
            [In, MarshalAs(UnmanagedType.Interface)] ITransformation pXForm,
            [In, MarshalAs(UnmanagedType.Interface)] IEnvelope pExtent,
            [In, MarshalAs(UnmanagedType.Interface)] IGeometryArray pInGeometries);

        /// <summary>
        /// From here on, the explicit IGeometryServer2 methods repeat the public IGeometryServer
        /// signatures one for one. A call made through an IGeometryServer2 reference lands on these
        /// separate externs, and a class-typed call lands on the public ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IGeometryArray IGeometryServer2.Buffer(
            [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pInSR,
            [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pBufferSR,
            [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pOutSR,
            [In, MarshalAs(UnmanagedType.Interface)] IDoubleArray pDistances,
            [In, MarshalAs(UnmanagedType.Interface)] IUnit pUnit,
            [In] bool bUnion,
            [In, MarshalAs(UnmanagedType.Interface)] IGeometryArray pInGeometries);

        /// <summary>
        /// This is the explicit IGeometryServer2 Relation. Its parameters match the public one,
        /// including the extra BSTR param.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IRelationResultArray IGeometryServer2.Relation(
            [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pSR,
            [In, MarshalAs(UnmanagedType.Interface)] IGeometryArray pInGA1,
            [In, MarshalAs(UnmanagedType.Interface)] IGeometryArray pInGA2,
            [In] esriSpatialRelationEnum r,
            [In, MarshalAs(UnmanagedType.BStr)] string param);

        /// <summary>
        /// This is the explicit IGeometryServer2 Simplify, with one spatial reference and one
        /// geometry array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IGeometryArray IGeometryServer2.Simplify(
            [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pSR,
            [In, MarshalAs(UnmanagedType.Interface)] IGeometryArray pInGeometries);

        /// <summary>
        /// This is the explicit IGeometryServer2 Densify, with the same three numeric and boolean
        /// tuning arguments as the public version.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IGeometryArray IGeometryServer2.Densify(
            [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pSR,
            [In, MarshalAs(UnmanagedType.Interface)] IGeometryArray pInGeometries,
            [In] double maxSegmentLength,
            [In] bool useDeviationDensification,
            [In] double densificationParameter);

        /// <summary>
        /// This is the explicit IGeometryServer2 FindSRByWKID, reachable only by casting to
        /// IGeometryServer2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ISpatialReference IGeometryServer2.FindSRByWKID(
            [In, MarshalAs(UnmanagedType.BStr)] string authority,
            [In] int wkid,
            [In] int WKID_Z,
            [In] bool bDefaultXYResolution,
            [In] bool bDefaultXYTolerance);

        /// <summary>
        /// This is the explicit IGeometryServer2 FindSRByWKT, with the same BSTR pair and flags as
        /// the public overload.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ISpatialReference IGeometryServer2.FindSRByWKT(
            [In, MarshalAs(UnmanagedType.BStr)] string wkt,
            [In, MarshalAs(UnmanagedType.BStr)] string WKT_Z,
            [In] bool bDefaultXYResolution,
            [In] bool bDefaultXYTolerance);

        /// <summary>
        /// This is the explicit IGeometryServer2 FindUnitsByWKID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IUnit IGeometryServer2.FindUnitsByWKID(
            [In, MarshalAs(UnmanagedType.BStr)] string authority,
            [In] int wkid);

        /// <summary>
        /// This is the explicit IGeometryServer2 FindUnitsByWKT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IUnit IGeometryServer2.FindUnitsByWKT([In, MarshalAs(UnmanagedType.BStr)] string wkt);

        /// <summary>
        /// This is the explicit IGeometryServer2 GetAreasAndLengths, which again returns its
        /// results only through the two out arrays.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeometryServer2.GetAreasAndLengths(
            [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pSR,
            [In, MarshalAs(UnmanagedType.Interface)] IPolygonArray pInPolygons,
            [Out, MarshalAs(UnmanagedType.Interface)] out IDoubleArray ppAreas,
            [Out, MarshalAs(UnmanagedType.Interface)] out IDoubleArray ppLengths);

        /// <summary>
        /// This is the explicit IGeometryServer2 GetLengths, which returns one IDoubleArray.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IDoubleArray IGeometryServer2.GetLengths(
            [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pSR,
            [In, MarshalAs(UnmanagedType.Interface)] IPolylineArray pInPolylines);

        /// <summary>
        /// This is the explicit IGeometryServer2 GetLabelPoints, the last of the duplicated set.
        /// The methods after it exist only once on this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IPointArray IGeometryServer2.GetLabelPoints(
            [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pSR,
            [In, MarshalAs(UnmanagedType.Interface)] IPolygonArray pInPolygons);

        // IGeometryServer2 additional methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetAreasAndLengths2(
            [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pSR,
            [In, MarshalAs(UnmanagedType.Interface)] IPolygonArray pInPolygons,
            [In, MarshalAs(UnmanagedType.Interface)] ILinearUnit pLengthUnit,
            [In, MarshalAs(UnmanagedType.Interface)] ILinearUnit pAreaUnit,
            [In] esriAreaUnits areaUnitEnum,
            [Out, MarshalAs(UnmanagedType.Interface)] out IDoubleArray ppAreas,
            [Out, MarshalAs(UnmanagedType.Interface)] out IDoubleArray ppLengths);

        /// <summary>
        /// GetLengths2 extends GetLengths with pLengthUnit and still returns a single IDoubleArray.
        /// Unlike GetAreasAndLengths2, it declares no out parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDoubleArray GetLengths2(
            [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pSR,
            [In, MarshalAs(UnmanagedType.Interface)] IPolylineArray pInPolylines,
            [In, MarshalAs(UnmanagedType.Interface)] ILinearUnit pLengthUnit);

        /// <summary>
        /// The geodesic form takes maxSegmentLength together with an ILinearUnit. It drops the two
        /// deviation arguments that Densify accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometryArray DensifyGeodesic(
            [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pSR,
            [In, MarshalAs(UnmanagedType.Interface)] IGeometryArray pInGeometries,
            [In] double maxSegmentLength,
            [In, MarshalAs(UnmanagedType.Interface)] ILinearUnit pLengthUnit);

        /// <summary>
        /// GetLengthsGeodesic has the same parameter shape as GetLengths2, but its polylines
        /// argument is named polylines rather than pInPolylines.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDoubleArray GetLengthsGeodesic(
            [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pSR,
            [In, MarshalAs(UnmanagedType.Interface)] IPolylineArray polylines,
            [In, MarshalAs(UnmanagedType.Interface)] ILinearUnit pLengthUnit);

        /// <summary>
        /// GetDistance compares two single geometries, pG1 and pG2, not arrays, and returns a plain
        /// double directly. Nothing here signals failure through the value, so errors surface only
        /// as exceptions from the interop call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GetDistance(
            [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pSR,
            [In, MarshalAs(UnmanagedType.Interface)] IGeometry pG1,
            [In, MarshalAs(UnmanagedType.Interface)] IGeometry pG2,
            [In, MarshalAs(UnmanagedType.Interface)] ILinearUnit pDistanceUnit);

        /// <summary>
        /// Union takes a whole geometry array and returns one IGeometry rather than an array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry Union(
            [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pSR,
            [In, MarshalAs(UnmanagedType.Interface)] IGeometryArray pInGA);

        /// <summary>
        /// Intersect tests an array, pInGA1, against one geometry, pInG2, and returns an
        /// IGeometryArray.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometryArray Intersect(
            [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pSR,
            [In, MarshalAs(UnmanagedType.Interface)] IGeometryArray pInGA1,
            [In, MarshalAs(UnmanagedType.Interface)] IGeometry pInG2);

        /// <summary>
        /// Difference has the same shape as Intersect: an array against a single geometry,
        /// returning an array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometryArray Difference(
            [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pSR,
            [In, MarshalAs(UnmanagedType.Interface)] IGeometryArray pInGA1,
            [In, MarshalAs(UnmanagedType.Interface)] IGeometry pInG2);

        /// <summary>
        /// Cut returns a geometry array and also fills ppCutIndexes with an ILongArray, so a caller
        /// must declare an out variable even when it needs only the geometries.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometryArray Cut(
            [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pSR,
            [In, MarshalAs(UnmanagedType.Interface)] IGeometryArray pTargets,
            [In, MarshalAs(UnmanagedType.Interface)] IPolyline pCutter,
            [Out, MarshalAs(UnmanagedType.Interface)] out ILongArray ppCutIndexes);

        /// <summary>
        /// extendHow is a plain int, not an enum. Whatever value is given passes straight to the
        /// native side without managed validation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPolylineArray TrimExtend(
            [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pSR,
            [In, MarshalAs(UnmanagedType.Interface)] IPolylineArray pInPA,
            [In, MarshalAs(UnmanagedType.Interface)] IPolyline pTrimExtendTo,
            [In] int extendHow);

        /// <summary>
        /// Like extendHow in TrimExtend, offsetHow is a raw int. bevelRatio and offsetDistance are
        /// forwarded as doubles, with the unit given separately in pOffsetUnit.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometryArray Offset(
            [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pSR,
            [In, MarshalAs(UnmanagedType.Interface)] IGeometryArray pInGA,
            [In] double offsetDistance,
            [In, MarshalAs(UnmanagedType.Interface)] ILinearUnit pOffsetUnit,
            [In] int offsetHow,
            [In] double bevelRatio);

        /// <summary>
        /// Generalize passes maxDeviation with its own ILinearUnit, pDeviationUnit, in the same
        /// value-plus-unit pairing used by Offset and DensifyGeodesic.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometryArray Generalize(
            [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pSR,
            [In, MarshalAs(UnmanagedType.Interface)] IGeometryArray pInGA,
            [In] double maxDeviation,
            [In, MarshalAs(UnmanagedType.Interface)] ILinearUnit pDeviationUnit);

        /// <summary>
        /// Reshape works on a single target geometry and an IPolyline reshaper, and it returns one
        /// IGeometry rather than an array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry Reshape(
            [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pSR,
            [In, MarshalAs(UnmanagedType.Interface)] IGeometry pTarget,
            [In, MarshalAs(UnmanagedType.Interface)] IPolyline pReshaper);

        /// <summary>
        /// ConvexHull collapses an IGeometryArray to one IGeometry, the same in-array, out-single
        /// pattern as Union.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry ConvexHull(
            [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pSR,
            [In, MarshalAs(UnmanagedType.Interface)] IGeometryArray pInGeometryArray);

        /// <summary>
        /// AutoComplete takes existing polygons plus completion polylines and returns an
        /// IPolygonArray under the one spatial reference pSR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPolygonArray AutoComplete(
            [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pSR,
            [In, MarshalAs(UnmanagedType.Interface)] IPolygonArray pInPolygons,
            [In, MarshalAs(UnmanagedType.Interface)] IPolylineArray pCompletionLines);

        /// <summary>
        /// This has the same signature as GetDistance, two single geometries and a distance unit
        /// returning a double, but it is a separate extern routed to its own native method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GetDistanceGeodesic(
            [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pSR,
            [In, MarshalAs(UnmanagedType.Interface)] IGeometry pG1,
            [In, MarshalAs(UnmanagedType.Interface)] IGeometry pG2,
            [In, MarshalAs(UnmanagedType.Interface)] ILinearUnit pDistanceUnit);
    }
}
