// Written from its callers; GUID, interfaces and further members taken from the original declaration in part 100.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geometry
{
    /// <summary>
    /// Binds the native point class to .NET: constructing PointClass, or Point through that
    /// interface's CoClass link, makes the runtime create the COM object with this class ID, and
    /// each extern member forwards to it; a failing HRESULT is thrown as an exception.
    /// ClassInterface None generates no class interface. A call through an interface reference runs
    /// that interface's explicit member when one is declared here, otherwise the public member of
    /// matching signature, which also serves calls on a PointClass reference. X, Y, Z, M,
    /// GeometryType, Dimension, IsEmpty and Envelope have no public form, so they need an interface
    /// reference.
    /// </summary>
    [ComImport, Guid("00A5CB41-52DA-11D0-A8F2-00608C85EDE5"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class PointClass : Point, IPoint, IMAware, IZAware, IGeometry, ITransform2D, IClone, IPointIDAware, IGeometry2, IGeometry3, IGeometry4, ITransform3D, IConstructPoint, IConstructPoint2, IRelationalOperator, IProximityOperator, ITopologicalOperator, IHitTest, ISupportErrorInfo, IPersist, IPersistStream
    {
        /// <summary>
        /// Explicit IGeometry members run only when the call comes through an IGeometry reference;
        /// IGeometry2, IGeometry3 and IGeometry4 below declare the same operations again because
        /// each interface has its own vtable with its own slots for them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IGeometry.SetEmpty();
        /// <summary>
        /// outEnvelope is not passed by ref, so the callee cannot hand back a new object; the
        /// caller must create the envelope first and read the result from it afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IGeometry.QueryEnvelope( IEnvelope outEnvelope);
        /// <summary>
        /// Returns nothing and has no output parameter, so the projected coordinates can only end
        /// up in this point itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IGeometry.Project( ISpatialReference newReferenceSystem);
        /// <summary>
        /// Takes no input and returns nothing, so it can only change this point's own state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IGeometry.SnapToSpatialReference();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IGeometry.GeoNormalize();
        /// <summary>
        /// Unlike GeoNormalize it takes a longitude argument; like it, it returns nothing and acts
        /// on this point.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IGeometry.GeoNormalizeFromLongitude(double Longitude);
        /// <summary>
        /// Returns an IEnvelope object, whereas QueryEnvelope writes into one the caller already
        /// owns.
        /// </summary>
        extern IEnvelope ESRI.ArcGIS.Geometry.IGeometry.Envelope { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// PointClass declares no public GeometryType, Dimension or IsEmpty, so these are read only
        /// through one of the geometry interfaces; IGeometry calls land here.
        /// </summary>
        extern esriGeometryType ESRI.ArcGIS.Geometry.IGeometry.GeometryType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern esriGeometryDimension ESRI.ArcGIS.Geometry.IGeometry.Dimension { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern bool ESRI.ArcGIS.Geometry.IGeometry.IsEmpty { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Getter and setter are separate slots; assigning through an IGeometry reference uses this
        /// declaration, not the public property on the next line.
        /// </summary>
        extern ISpatialReference ESRI.ArcGIS.Geometry.IGeometry.SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Public SpatialReference, used on a PointClass reference and for any listed interface
        /// whose matching property has no explicit declaration here.
        /// </summary>
        public virtual extern ISpatialReference SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// M, X, Y and Z exist only as explicit IPoint members, so reading or setting a coordinate
        /// needs an IPoint reference; for X and Y on a PointClass reference, QueryCoords and
        /// PutCoords serve instead.
        /// </summary>
        extern double ESRI.ArcGIS.Geometry.IPoint.M { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Calls through IPoint reach this explicit PutCoords; the public PutCoords further down
        /// serves PointClass references.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IPoint.PutCoords(double X, double Y);
        /// <summary>
        /// Each coordinate property has separate get and set slots in IPoint's vtable.
        /// </summary>
        extern double ESRI.ArcGIS.Geometry.IPoint.X { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern double ESRI.ArcGIS.Geometry.IPoint.Y { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern double ESRI.ArcGIS.Geometry.IPoint.Z { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Explicit IMAware form of DropMs; the public DropMs further down answers calls on a
        /// PointClass reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IMAware.DropMs();
        /// <summary>
        /// MAware can be read or set only through IMAware, as no public MAware is declared.
        /// </summary>
        extern bool ESRI.ArcGIS.Geometry.IMAware.MAware { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// These four explicit members implement IZAware, whose slot order is DropZs, MultiplyZs,
        /// OffsetZs, ZAware, so a call through IZAware lands here and not on the public DropZs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IZAware.DropZs();
        /// <summary>
        /// factor here and Offset below are plain doubles; both methods return nothing and so act
        /// on this point in place.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IZAware.MultiplyZs( double factor);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IZAware.OffsetZs( double Offset);
        /// <summary>
        /// ZAware, like MAware, has no public form here and is read or set only through its
        /// interface.
        /// </summary>
        extern bool ESRI.ArcGIS.Geometry.IZAware.ZAware { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Explicit ITransform2D members; their public twins start at Move further down and serve
        /// PointClass references.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.ITransform2D.Move(double dx, double dy);
        /// <summary>
        /// v is an ILine passed as an interface; the method returns nothing, so only this point
        /// changes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.ITransform2D.MoveVector( ILine v);
        /// <summary>
        /// Scale and Rotate take Origin as an interface pointer next to their numeric factors or
        /// angle; both return nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.ITransform2D.Scale( IPoint Origin, double sx, double sy);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.ITransform2D.Rotate( IPoint Origin, double RotationAngle);
        /// <summary>
        /// Direction picks which way the given ITransformation is applied to this point.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.ITransform2D.Transform( esriTransformDirection Direction, ITransformation Transformation);
        /// <summary>
        /// Explicit IClone members for calls through IClone; the public Clone, Assign, IsEqual and
        /// IsIdentical at the end serve PointClass references.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern IClone ESRI.ArcGIS.esriSystem.IClone.Clone();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IClone.Assign( IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.esriSystem.IClone.IsEqual( IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.esriSystem.IClone.IsIdentical( IClone other);
        /// <summary>
        /// The public members begin here; they answer calls on a PointClass reference directly and
        /// stand in for any interface member not declared explicitly above or below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetEmpty();

        /// <summary>
        /// MarshalAs Interface sends the envelope as a COM interface pointer; as with the IGeometry
        /// form, it must be created before the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QueryEnvelope(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
            IEnvelope outEnvelope);

        /// <summary>
        /// Public counterpart of the explicit IGeometry Project; it returns nothing, so the change
        /// lands on this point.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Project(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
            ISpatialReference newReferenceSystem);

        /// <summary>
        /// Takes no input and acts on this point.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SnapToSpatialReference();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GeoNormalize();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GeoNormalizeFromLongitude(double Longitude);

        /// <summary>
        /// Both coordinates come back through out parameters, so the caller need not initialise
        /// them; with PutCoords this is the public way to read and write X and Y on a PointClass
        /// reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QueryCoords(out double X, out double Y);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PutCoords(double X, double Y);

        /// <summary>
        /// Void with no output, so any adjustment is made to this point; Anchor is another point
        /// passed as an interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ConstrainDistance(double constraintRadius, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint Anchor);

        /// <summary>
        /// Like ConstrainDistance, it can only change this point; allowOpposite is an extra flag
        /// sent as a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ConstrainAngle(double constraintAngle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint Anchor, bool allowOpposite);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Compare([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint otherPoint);

        /// <summary>
        /// DropMs and DropZs also have explicit interface forms above; these public ones serve
        /// PointClass references.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DropMs();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DropZs();

        /// <summary>
        /// DropPointIDs has no explicit form, so if IPointIDAware declares it, calls through that
        /// interface land here too.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DropPointIDs();

        /// <summary>
        /// IGeometry2 block: each member is explicit, so it answers only IGeometry2 calls.
        /// ComAliasName only records the enum's type-library name and does not change how the value
        /// is marshalled.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriGeometryType")]
        extern esriGeometryType IGeometry2.GeometryType
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriGeometryType")]
            get;
        }

        [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriGeometryDimension")]
        extern esriGeometryDimension IGeometry2.Dimension
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriGeometryDimension")]
            get;
        }

        /// <summary>
        /// SpatialReference crosses as an interface pointer in both directions: MarshalAs applies
        /// to the getter's return and to the setter's value parameter.
        /// </summary>
        extern ISpatialReference IGeometry2.SpatialReference
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// IsEmpty is one of the values with no public form on PointClass.
        /// </summary>
        extern bool IGeometry2.IsEmpty
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Through IGeometry2, SetEmpty takes this slot, not the public SetEmpty.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IGeometry2.SetEmpty();

        /// <summary>
        /// Again the envelope is caller-created, and the result appears in outEnvelope.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IGeometry2.QueryEnvelope([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IEnvelope outEnvelope);

        /// <summary>
        /// Envelope has no public form, so this and the IGeometry, IGeometry3 and IGeometry4 forms
        /// are the only ways to read it.
        /// </summary>
        extern IEnvelope IGeometry2.Envelope
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Explicit IGeometry2 forms of Project and the normalize calls; on an IGeometry2 reference
        /// these run, not the public ones.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IGeometry2.Project([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISpatialReference newReferenceSystem);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IGeometry2.SnapToSpatialReference();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IGeometry2.GeoNormalize();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IGeometry2.GeoNormalizeFromLongitude(double Longitude);

        /// <summary>
        /// ProjectEx adds a direction, an IGeoTransformation, a bool and two doubles to the inputs
        /// of Project; it returns nothing, so the result is written into this point. This public
        /// form answers PointClass references, while IGeometry3 and IGeometry4 each have their own
        /// explicit one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ProjectEx([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISpatialReference newReferenceSystem, [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGeoTransformation GeoTransformation, bool bAngularDensify, double maxSegmentLength, double maxDeviation);

        /// <summary>
        /// The IGeometry3 block repeats IGeometry2's members for IGeometry3's vtable; removing one
        /// would leave that interface member unimplemented, as PointClass has no public
        /// GeometryType, Dimension, IsEmpty or Envelope to stand in.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriGeometryType")]
        extern esriGeometryType IGeometry3.GeometryType
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriGeometryType")]
            get;
        }

        [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriGeometryDimension")]
        extern esriGeometryDimension IGeometry3.Dimension
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriGeometryDimension")]
            get;
        }

        extern ISpatialReference IGeometry3.SpatialReference
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        extern bool IGeometry3.IsEmpty
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IGeometry3.SetEmpty();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IGeometry3.QueryEnvelope([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IEnvelope outEnvelope);

        extern IEnvelope IGeometry3.Envelope
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IGeometry3.Project([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISpatialReference newReferenceSystem);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IGeometry3.SnapToSpatialReference();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IGeometry3.GeoNormalize();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IGeometry3.GeoNormalizeFromLongitude(double Longitude);

        /// <summary>
        /// Explicit IGeometry3 ProjectEx with the same parameters as the public form, reached only
        /// through IGeometry3.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IGeometry3.ProjectEx([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISpatialReference newReferenceSystem, [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGeoTransformation GeoTransformation, bool bAngularDensify, double maxSegmentLength, double maxDeviation);

        /// <summary>
        /// e is passed by ref, so the caller's variable must be assigned before the call and
        /// receives the callee's value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QueryWKSEnvelope([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.WKSEnvelope")] ref WKSEnvelope e);

        /// <summary>
        /// The IGeometry4 block declares the same members again plus QueryWKSEnvelope, each
        /// explicit and reached only through an IGeometry4 reference.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriGeometryType")]
        extern esriGeometryType IGeometry4.GeometryType
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriGeometryType")]
            get;
        }

        [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriGeometryDimension")]
        extern esriGeometryDimension IGeometry4.Dimension
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriGeometryDimension")]
            get;
        }

        extern ISpatialReference IGeometry4.SpatialReference
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        extern bool IGeometry4.IsEmpty
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IGeometry4.SetEmpty();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IGeometry4.QueryEnvelope([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IEnvelope outEnvelope);

        extern IEnvelope IGeometry4.Envelope
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// IGeometry4's Project and normalize calls, like IGeometry3's, answer only through their
        /// own interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IGeometry4.Project([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISpatialReference newReferenceSystem);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IGeometry4.SnapToSpatialReference();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IGeometry4.GeoNormalize();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IGeometry4.GeoNormalizeFromLongitude(double Longitude);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IGeometry4.ProjectEx([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISpatialReference newReferenceSystem, [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGeoTransformation GeoTransformation, bool bAngularDensify, double maxSegmentLength, double maxDeviation);

        /// <summary>
        /// Explicit IGeometry4 form; the public QueryWKSEnvelope above serves PointClass
        /// references.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IGeometry4.QueryWKSEnvelope([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.WKSEnvelope")] ref WKSEnvelope e);

        /// <summary>
        /// Public ITransform2D twins; they return nothing, so each changes this point itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Move(double dx, double dy);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MoveVector([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ILine v);

        /// <summary>
        /// Scale takes one factor per axis, sx and sy, with Origin; the 3D form below adds sz.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Scale([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint Origin, double sx, double sy);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Rotate([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint Origin, double RotationAngle);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Transform([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ITransformation Transformation);

        /// <summary>
        /// ITransform3D has no explicit members here, so calls through that interface are answered
        /// by public members of matching signature, such as this one and the ones after it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Move3D(double dx, double dy, double dz);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MoveVector3D([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IVector3D v);

        /// <summary>
        /// Scale3D takes a third factor sz beyond the 2D Scale; like Move3D it returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Scale3D([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint Origin, double sx, double sy, double sz);

        /// <summary>
        /// The rotation axis comes as an IVector3D rather than as an origin point, unlike the 2D
        /// Rotate.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RotateVector3D([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IVector3D axis, double RotationAngle);

        /// <summary>
        /// Takes an ITransformation3D, where the 2D Transform takes an ITransformation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Transform3D([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ITransformation3D Transformation);

        /// <summary>
        /// The only transform-style call here that returns a geometry instead of changing this
        /// point; the plane is given by an origin point and two IVector3D values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IGeometry ProjectToPlane([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint planarOrigin, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IVector3D planarPositiveX, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IVector3D planarNorm);

        /// <summary>
        /// Each public Construct member returns void, so the constructed location is stored in this
        /// point; ConstructThreePointResection alone also hands back a value, arcAngle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ConstructAlong([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ICurve curve, [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, double Distance, bool asRatio);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ConstructAngleDistance([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint p, double inAngle, double Distance);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ConstructDeflection([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ILine baseLine, double Distance, double inAngle);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ConstructDeflectionIntersection([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ILine baseLine, double StartAngle, double EndAngle, bool OnRightSide);

        /// <summary>
        /// arcAngle is an out parameter, so the caller needs no initial value and reads it after
        /// the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ConstructThreePointResection([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint point1, double angleP1P2, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint point2, double angleP2P3, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint point3, out double arcAngle);

        /// <summary>
        /// ConstructOffset takes the same curve, extension, distance and ratio flag as
        /// ConstructAlong, plus one Offset value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ConstructOffset([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ICurve curve, [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, double Distance, bool asRatio, double Offset);

        /// <summary>
        /// ConstructParallel and ConstructPerpendicular take an ISegment rather than a curve, with
        /// Extension and a reference point.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ConstructParallel([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISegment Segment, [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint Start, double Distance);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ConstructAngleBisector([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint from, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint through, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint to, double Distance, bool useAcuteAngle);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ConstructPerpendicular([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISegment @base, [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint p, double Distance, bool bUseLineOrientation);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ConstructAngleIntersection([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint p1, double angle1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint p2, double angle2);

        /// <summary>
        /// Explicit IConstructPoint2 forms of the same Construct calls, reached only through an
        /// IConstructPoint2 reference; the public ones above serve PointClass references.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IConstructPoint2.ConstructAlong([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ICurve curve, [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, double Distance, bool asRatio);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IConstructPoint2.ConstructAngleDistance([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint p, double inAngle, double Distance);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IConstructPoint2.ConstructDeflection([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ILine baseLine, double Distance, double inAngle);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IConstructPoint2.ConstructDeflectionIntersection([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ILine baseLine, double StartAngle, double EndAngle, bool OnRightSide);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IConstructPoint2.ConstructThreePointResection([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint point1, double angleP1P2, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint point2, double angleP2P3, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint point3, out double arcAngle);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IConstructPoint2.ConstructOffset([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ICurve curve, [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, double Distance, bool asRatio, double Offset);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IConstructPoint2.ConstructParallel([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISegment Segment, [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint Start, double Distance);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IConstructPoint2.ConstructAngleBisector([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint from, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint through, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint to, double Distance, bool useAcuteAngle);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IConstructPoint2.ConstructPerpendicular([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISegment @base, [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint p, double Distance, bool bUseLineOrientation);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IConstructPoint2.ConstructAngleIntersection([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint p1, double angle1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint p2, double angle2);

        /// <summary>
        /// ConstructAverage has no explicit form, so a call through any listed interface declaring
        /// it lands on this public member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ConstructAverage([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPointCollection Points, esriGeometryAttributes attributeType);

        /// <summary>
        /// Overloads object.Equals: an argument typed as IGeometry, or as any class that implements
        /// it, picks this COM call, while an argument typed as object picks the inherited
        /// object.Equals instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Equals([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGeometry other);

        /// <summary>
        /// These relational tests each take another geometry and answer with a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Touches([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGeometry other);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Contains([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGeometry other);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Within([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGeometry other);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Disjoint([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGeometry other);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Crosses([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGeometry other);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Overlaps([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGeometry other);

        /// <summary>
        /// relationDescription is marshalled as a BSTR; the result is a bool like the named tests
        /// above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Relation([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGeometry other, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string relationDescription);

        /// <summary>
        /// nearest is caller-created and receives the result; ReturnNearestPoint below gives its
        /// answer as a returned IPoint instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QueryNearestPoint([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint p, [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint nearest);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IPoint ReturnNearestPoint([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint p, [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriSegmentExtension")] esriSegmentExtension Extension);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double ReturnDistance([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGeometry other);

        /// <summary>
        /// Void and without arguments, so it acts on this point only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Simplify();

        /// <summary>
        /// Buffer, ConvexHull, Boundary, Intersect, Union, Difference and SymmetricDifference hand
        /// their result back as an IGeometry, marshalled as an interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IGeometry Buffer(double Distance);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IGeometry ConvexHull();
        public virtual extern IGeometry Boundary { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// resultDimension is an esriGeometryDimension passed alongside the other geometry to steer
        /// the result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IGeometry Intersect([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGeometry other, [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriGeometryDimension")] esriGeometryDimension resultDimension);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IGeometry Union([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGeometry other);

        /// <summary>
        /// Unlike Union, it returns nothing and takes an IEnumGeometry, so the combined result can
        /// only end up in this point.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ConstructUnion([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IEnumGeometry geometries);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IGeometry Difference([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGeometry other);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IGeometry SymmetricDifference([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGeometry other);

        /// <summary>
        /// Clip and ClipDense return nothing, so clipping acts on this point; QueryClipped and
        /// QueryClippedDense instead write into a caller-created clippedGeometry.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Clip([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IEnvelope clipperEnvelope);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QueryClipped([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IEnvelope clipperEnvelope, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGeometry clippedGeometry);

        /// <summary>
        /// denseDistance is the one extra input over QueryClipped.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QueryClippedDense([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IEnvelope clipperEnvelope, double denseDistance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGeometry clippedGeometry);

        /// <summary>
        /// leftGeom and rightGeom are out parameters, so the callee supplies both objects and the
        /// caller need not create them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Cut([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPolyline cutter, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IGeometry leftGeom, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IGeometry rightGeom);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ClipDense([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IEnvelope clipperEnvelope, double denseDistance);

        /// <summary>
        /// FRestricted flags the method in the type library as hidden from macro languages; C# can
        /// still call it. The handle comes back as an int through out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void TopologyCache([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.TopologyHandle")] out int topologyCacheHandle);

        /// <summary>
        /// hitPoint is caller-created and receives a position; hitDistance, hitPartIndex,
        /// hitSegmentIndex and bRightSide are In/Out refs, so each must be assigned before the call
        /// and holds the callee's value after it; the bool return is the main answer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool HitTest([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint QueryPoint, double searchRadius, [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriGeometryHitPartType")] esriGeometryHitPartType geometryPart, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint hitPoint, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref double hitDistance, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref int hitPartIndex, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref int hitSegmentIndex, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref bool bRightSide);

        /// <summary>
        /// riid is passed by ref to send its address and is marked In, so the Guid is not copied
        /// back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([System.Runtime.InteropServices.In] ref System.Guid riid);

        /// <summary>
        /// Two GetClassID members exist: calls through IPersistStream take the explicit one below,
        /// while calls on a PointClass reference, and through IPersist since it has no explicit
        /// form, take this one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out System.Guid pClassID);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        /// <summary>
        /// Load reads state from pstm and Save writes it; both take the stream as an In interface
        /// pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream pstm);

        /// <summary>
        /// fClearDirty is an int used as a COM BOOL: nonzero asks the object to clear its dirty
        /// state once saved.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream pstm, [System.Runtime.InteropServices.In] int fClearDirty);

        /// <summary>
        /// pcbSize is an out _ULARGE_INTEGER holding an upper bound on the bytes Save needs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        /// <summary>
        /// Returns an IClone, so the caller casts the result to IPoint or another listed interface
        /// to use it as a point.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IClone Clone();

        /// <summary>
        /// src is sent as an In interface pointer; the method returns nothing, so any effect is on
        /// this point.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Assign([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IClone src);

        /// <summary>
        /// IsEqual and IsIdentical are separate native calls, each taking another IClone and
        /// answering with a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IClone other);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IClone other);
    }
}
