// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geometry
{
    /// <summary>
    /// COM-imported coclass for an envelope. TypeLibTypeFlags.FCanCreate lets the runtime create
    /// the native object, and Envelope names this type as its CoClass, so new Envelope() yields an
    /// instance of it. ClassInterfaceType.None exposes no class interface. Every member below is an
    /// explicit extern InternalCall implementation, so callers reach members only through an
    /// IEnvelope, IGeometry or IClone reference, and no member can be given a managed body.
    /// </summary>
    [ComImport, Guid("A4198BC4-79AD-4CF1-9E28-8A977F828978"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class EnvelopeClass : Envelope, IEnvelope, IGeometry, IClone
    {
        /// <summary>
        /// The IGeometry slots come first. IEnvelope declares members with the same names, so each
        /// such name gets two explicit implementations, one per interface, and both must stay for
        /// each interface's slots to be filled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IGeometry.SetEmpty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IGeometry.QueryEnvelope( IEnvelope outEnvelope);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IGeometry.Project( ISpatialReference newReferenceSystem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IGeometry.SnapToSpatialReference();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IGeometry.GeoNormalize();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IGeometry.GeoNormalizeFromLongitude(double Longitude);
        /// <summary>
        /// InternalCall sits on the accessor rather than the property, because the accessors are
        /// the methods the runtime binds.
        /// </summary>
        extern IEnvelope ESRI.ArcGIS.Geometry.IGeometry.Envelope { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern esriGeometryType ESRI.ArcGIS.Geometry.IGeometry.GeometryType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern esriGeometryDimension ESRI.ArcGIS.Geometry.IGeometry.Dimension { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern bool ESRI.ArcGIS.Geometry.IGeometry.IsEmpty { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern ISpatialReference ESRI.ArcGIS.Geometry.IGeometry.SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// IEnvelope repeats the IGeometry members ahead of its own. Keep these signatures
        /// identical to the ones above, since only the interface qualifier differs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IEnvelope.SetEmpty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IEnvelope.QueryEnvelope(IEnvelope outEnvelope);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IEnvelope.Project(ISpatialReference newReferenceSystem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IEnvelope.SnapToSpatialReference();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IEnvelope.GeoNormalize();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IEnvelope.GeoNormalizeFromLongitude(double Longitude);
        extern IEnvelope ESRI.ArcGIS.Geometry.IEnvelope.Envelope { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern esriGeometryType ESRI.ArcGIS.Geometry.IEnvelope.GeometryType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern esriGeometryDimension ESRI.ArcGIS.Geometry.IEnvelope.Dimension { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern bool ESRI.ArcGIS.Geometry.IEnvelope.IsEmpty { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern ISpatialReference ESRI.ArcGIS.Geometry.IEnvelope.SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Union and Intersect return nothing and change this envelope in place from inEnvelope, so
        /// clone it first if the earlier extent is still needed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IEnvelope.Union(IEnvelope inEnvelope);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IEnvelope.Intersect(IEnvelope inEnvelope);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IEnvelope.Offset(double X, double Y);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IEnvelope.OffsetZ(double Z);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IEnvelope.OffsetM(double M);
        /// <summary>
        /// With asRatio false, dx and dy are added on each side, so XMin 0 and XMax 10 with dx 2
        /// become -2 and 12. With asRatio true, they scale the size about the centre, so dx 1.5
        /// turns that width of 10 into 15, from -2.5 to 12.5.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IEnvelope.Expand(double dx, double dy, bool asRatio);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IEnvelope.ExpandZ(double dz, bool asRatio);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IEnvelope.ExpandM(double dm, bool asRatio);
        /// <summary>
        /// Count travels separately from the array and has no SizeParamIndex tying it to the
        /// array's length, so the caller must keep the two consistent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IEnvelope.DefineFromWKSPoints(int Count, WKSPoint[] Points);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IEnvelope.DefineFromPoints(int Count, IPoint[] Points);
        /// <summary>
        /// WKSEnvelope carries the bounds as a plain struct, so one call reads all of them at once.
        /// PutWKSCoords takes the struct by ref, so the native side receives a pointer to the
        /// caller's struct.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IEnvelope.QueryWKSCoords( out WKSEnvelope e);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IEnvelope.PutWKSCoords( ref WKSEnvelope e);
        /// <summary>
        /// PutCoords and QueryCoords use the same order, XMin, YMin, XMax, YMax, so values read by
        /// one can be passed straight to the other.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IEnvelope.PutCoords(double XMin, double YMin, double XMax, double YMax);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IEnvelope.QueryCoords(out double XMin, out double YMin, out double XMax, out double YMax);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IEnvelope.CenterAt(IPoint p);
        /// <summary>
        /// The getter returns a raw IntPtr rather than an esriPointAttributes value, so a caller
        /// must turn it into the struct itself, for example with Marshal.PtrToStructure. The
        /// setter, by contrast, takes the struct by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern IntPtr ESRI.ArcGIS.Geometry.IEnvelope.get_MinMaxAttributes();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IEnvelope.set_MinMaxAttributes( ref esriPointAttributes MinMaxAttributes);
        /// <summary>
        /// Each of these properties pairs an InternalCall getter with an InternalCall setter. The
        /// corner properties exchange IPoint interface pointers rather than coordinate values.
        /// </summary>
        extern double ESRI.ArcGIS.Geometry.IEnvelope.Depth { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern IPoint ESRI.ArcGIS.Geometry.IEnvelope.LowerLeft { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern IPoint ESRI.ArcGIS.Geometry.IEnvelope.LowerRight { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern IPoint ESRI.ArcGIS.Geometry.IEnvelope.UpperLeft { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern IPoint ESRI.ArcGIS.Geometry.IEnvelope.UpperRight { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern double ESRI.ArcGIS.Geometry.IEnvelope.XMax { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern double ESRI.ArcGIS.Geometry.IEnvelope.XMin { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern double ESRI.ArcGIS.Geometry.IEnvelope.YMax { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern double ESRI.ArcGIS.Geometry.IEnvelope.YMin { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern double ESRI.ArcGIS.Geometry.IEnvelope.Width { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern double ESRI.ArcGIS.Geometry.IEnvelope.Height { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern double ESRI.ArcGIS.Geometry.IEnvelope.MMin { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern double ESRI.ArcGIS.Geometry.IEnvelope.MMax { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern double ESRI.ArcGIS.Geometry.IEnvelope.ZMin { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern double ESRI.ArcGIS.Geometry.IEnvelope.ZMax { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// The IClone slots close the class. Assign, IsEqual and IsIdentical each take another
        /// IClone, so any object exposing that interface can be passed in. Because the bodies are
        /// extern, no managed check of the argument runs before the native call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern IClone ESRI.ArcGIS.esriSystem.IClone.Clone();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IClone.Assign( IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.esriSystem.IClone.IsEqual( IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.esriSystem.IClone.IsIdentical( IClone other);
    }
}
