/*
 * Declares a managed wrapper for a COM camera object. The class holds no fields and no method
 * bodies: every member is an extern InternalCall stub, so each call goes through the runtime's COM
 * interop layer to the object created from the class registered under the Guid attribute. Inputs
 * go across as plain values or as interface pointers, and results come back as return values or
 * through out and ref parameters. A failing HRESULT reaches the caller as an exception, not as a
 * return code. The public virtual members and the explicit ICamera2 and ICamera3 members are
 * separate entries, so the static type the caller uses decides which one runs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Analyst3D
{
	/// <summary>
	///Camera class
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("B3FA5970-ADA3-11d2-9FAE-00C04F8ECE3D")]
	public class CameraClass : Camera,ICamera,ICamera2,ICamera3,IStereoCamera{
		/// <summary>
		/// Public virtual stubs like this one serve calls made on a CameraClass reference. They
		/// also implicitly implement matching members of any implemented interface that has no
		/// explicit implementation in this class. A call through an ICamera2 or ICamera3 reference
		/// binds to that interface's explicit member further down instead. Because of this,
		/// overriding this method in a derived class leaves those interface calls unchanged, unless
		/// the derived class re-implements the interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  void Rotate( [In] double Angle);

		/// <summary>
		/// All four arguments are passed by value, and the method returns nothing and has no out
		/// parameter. Its outcome is therefore visible only through later reads, such as
		/// ViewingDistance, Azimuth or Inclination. Those properties are declared here only as
		/// explicit ICamera2 and ICamera3 members, so they cannot be read through a
		/// CameraClass-typed reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  void PolarUpdate( [In] double distanceFactor,  [In] double dAzimuth,  [In] double dInclination,  [In] bool bLimitInclination);

		/// <summary>
		/// FRestricted marks this member as restricted in the type library, which hides it from
		/// scripting clients that honour the flag. C# ignores the flag, so managed callers can
		/// still call it directly. It takes no arguments and returns nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern  void Apply();

		/// <summary>
		/// The four integers are passed by value, and nothing on the managed side checks or clamps
		/// them. Negative or zero sizes therefore reach the COM object as given. GetViewport below
		/// reads the same four values back in the same order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern  void SetViewport( [In] int x,  [In] int y,  [In] int Width,  [In] int height);

		/// <summary>
		/// Unlike the other getters in this class, these parameters are ref rather than out. C#
		/// therefore requires each variable to be definitely assigned before the call, even when
		/// the caller only wants the results, so initialise them (to 0, for example) first. A field
		/// or local can be passed, but not a property, because a property cannot be passed by ref.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern  void GetViewport( [In] ref int x,  [In] ref int y,  [In] ref int Width,  [In] ref int height);

		/// <summary>
		/// The three components are single-precision floats passed by value, in red, green, blue
		/// order. Their range is not checked here, so any value is forwarded unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern  void SetBackgroundColor( [In] float red,  [In] float green,  [In] float blue);

		/// <summary>
		/// Uses out parameters, so callers may pass unassigned locals, and C# guarantees all three
		/// are assigned after a normal return. If the COM call fails and throws, the compiler does
		/// not treat them as assigned, so code in a catch block cannot read them without assigning
		/// them first.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern  void GetBackgroundColor( out float pRed, out float pGreen, out float pBlue);

		/// <summary>
		/// Takes nothing and returns nothing, so it can only act on state the COM object already
		/// holds. Its result shows up only in later reads of the object's properties, for example
		/// UpDirection through an ICamera2 or ICamera3 reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  void RecalcUp();

		/// <summary>
		/// Also parameterless and void. This class has no managed state, so nothing on the managed
		/// side is updated, and the caller cannot learn the outcome from the call itself.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  void PropertiesChanged();

		/// <summary>
		/// The envelope is marshaled as a COM interface pointer (UnmanagedType.Interface), so the
		/// caller must supply an object that exposes IEnvelope. This method and SetDefaultsSphere
		/// below are paired forms: one takes an envelope, the other a centre point plus a radius.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  void SetDefaultsMBB( [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IEnvelope pExtent);

		/// <summary>
		/// The centre is marshaled as an IPoint interface pointer and the radius as a double. The
		/// radius is not validated on the managed side, so a zero or negative value reaches the COM
		/// object as given.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  void SetDefaultsSphere( [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IPoint pCenter,  [In] double radius);

		/// <summary>
		/// The envelope goes in as an interface pointer, and four doubles come back through out
		/// parameters: near plane, far plane, angle, aspect. These line up by position and name
		/// with the first four inputs of SetupPerspectiveProjetion (nearPlane, farPlane, vAngle,
		/// vAspect). A caller can therefore pass the four results straight into that method in the
		/// same order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  void QueryViewingPlatformMBB( [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IEnvelope pExtent, out double pNearPlane, out double pFarPlane, out double pAngle, out double pAspect);

		/// <summary>
		/// Sphere form of the query above. A centre point and radius replace the envelope, and the
		/// same four out values come back in the same order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  void QueryViewingPlatformSphere( [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IPoint pCenter,  [In] double radius, out double pNearPlane, out double pFarPlane, out double pAngle, out double pAspect);

		/// <summary>
		/// Only pScale is an out parameter. Both envelopes are [In] interface pointers the caller
		/// supplies, so the caller must create both objects before the call. Whatever the COM
		/// object does with pOutExtent, it can only act through the IEnvelope interface of the
		/// object the caller passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  void QueryOrthoViewingPlatform( [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IEnvelope pInExtent,  [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IEnvelope pOutExtent, out double pScale);

		/// <summary>
		/// Takes a scene graph as an interface pointer and returns nothing. ISceneGraph is declared
		/// in this same namespace.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  void ReplayFrame( [In, MarshalAs(UnmanagedType.Interface)]ISceneGraph pSceneGraph);

		/// <summary>
		/// Returns a bool converted by the interop layer's default bool marshaling, since no
		/// MarshalAs is given for the return. CanSeeSphere below is the centre-and-radius
		/// counterpart.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  bool CanSeeMBB( [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IEnvelope pExtent);

		/// <summary>
		/// Counterpart of CanSeeMBB for a sphere given as a centre point and a radius, the same
		/// pair that SetDefaultsSphere and QueryViewingPlatformSphere take.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  bool CanSeeSphere( [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IPoint pCenter,  [In] double radius);

		/// <summary>
		/// Delivers the distance through an out double instead of a return value, so callers pass
		/// an unassigned local and read it after the call returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  void QueryDistanceToMBB( [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IEnvelope pExtent, out double distance);

		/// <summary>
		/// Sphere counterpart of QueryDistanceToMBB. It takes the same centre and radius pair as
		/// CanSeeSphere, so one point object and radius can be reused across these calls.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  void QueryDistanceToSphere( [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IPoint pCenter,  [In] double radius, out double distance);

		/// <summary>
		/// Has the same parameters as QueryDistanceToSphere, but the two are distinct COM entries.
		/// Which one is called decides which distance comes back, so they are not interchangeable
		/// even though their signatures match.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  void QueryDistanceToSphereCenter( [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IPoint pCenter,  [In] double radius, out double distance);

		/// <summary>
		/// Takes two integer offsets and a caller-supplied IVector3D, and returns nothing. Any
		/// result is therefore left in the vector object the caller passes, which must exist before
		/// the call. GetIdentifyVector and GetIdentifyRay below are the returning forms.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  void QueryIdentifyVector( [In] int dx,  [In] int dy,  [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IVector3D pIdentifyVect);

		/// <summary>
		/// Returns an IVector3D marshaled as a COM interface and takes the cursor as a point
		/// instead of integer offsets. QueryIdentifyVector, by contrast, writes into a vector the
		/// caller supplies.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern  ESRI.ArcGIS.Geometry.IVector3D GetIdentifyVector( [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IPoint pCursor);

		/// <summary>
		/// Takes the same dx, dy pair as QueryIdentifyVector but returns an IRay interface, which
		/// the interop layer wraps for managed use.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern  ESRI.ArcGIS.Geometry.IRay GetIdentifyRay( [In] int dx,  [In] int dy);

		/// <summary>
		/// The direction is an esriCameraMovementType value passed by value. C# lets any integer be
		/// cast to an enum, and there is no managed check, so an undefined value would be forwarded
		/// as is. The factor is a plain double with no range check.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  void Move( [In] esriCameraMovementType direction,  [In] double factor);

		/// <summary>
		/// Both points are interface pointers passed in the order start, then end. The declaration
		/// spans two lines but is a single signature that matches the explicit ICamera2.Pan and
		/// ICamera3.Pan members below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  void Pan( [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IPoint startPoint,  [In, MarshalAs(UnmanagedType.Interface)]
            ESRI.ArcGIS.Geometry.IPoint endPoint);

		/// <summary>
		/// This method and LevelObsToTarget below take no arguments and have mirrored names. They
		/// are separate COM entries, so swapping a call between them changes which one the object
		/// runs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  void LevelTargetToObs();

		/// <summary>
		/// Mirror of LevelTargetToObs with the two names in the reverse order. It likewise takes
		/// nothing and returns nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  void LevelObsToTarget();

		/// <summary>
		/// Takes a single double by value, with the same parameter name as the dAzimuth argument of
		/// PolarUpdate. No range check or normalisation happens on the managed side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  void HTurnAround( [In] double dAzimuth);

		/// <summary>
		/// Takes a single ratio by value. No managed guard stops zero or negative values, which are
		/// forwarded as given.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  void Zoom( [In] double ratio);

		/// <summary>
		/// Envelope form of zooming, which takes the extent as an interface pointer in the same way
		/// SetDefaultsMBB and CanSeeMBB do.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  void ZoomToRect( [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IEnvelope pExtent);

		/// <summary>
		/// Restricted, and takes the origin as three separate doubles. SetupProjection and
		/// SetupProjectionForSelection below take an origin as a WKSPointZ struct instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern  void SetCoordOrigin( [In] double xOrig,  [In] double yOrig,  [In] double zOrig);

		/// <summary>
		/// The origin is a WKSPointZ struct passed by ref, so the caller must assign it before the
		/// call and must pass a local or a field, not a property or an expression. ComAliasName
		/// records the struct's type-library name for the marshaler and tools. The extent goes in
		/// as an interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern  void SetupProjection( [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IEnvelope Extent,  [In, ComAliasName("esriSystem.WKSPointZ")] ref ESRI.ArcGIS.esriSystem.WKSPointZ origin);

		/// <summary>
		/// Same signature and argument rules as SetupProjection, but a separate COM entry. Choosing
		/// between the two selects different behaviour in the object while the calling requirements
		/// stay identical.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern  void SetupProjectionForSelection( [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IEnvelope Extent,  [In, ComAliasName("esriSystem.WKSPointZ")] ref ESRI.ArcGIS.esriSystem.WKSPointZ origin);

		/// <summary>
		/// bUpdateViewport is the only boolean among these setup calls, and the four doubles before
		/// it match the out results of the QueryViewingPlatform methods. This is the last public
		/// member, and everything after it is an explicit ICamera2 or ICamera3 implementation.
		/// Among those explicit members, VerticalExaggeration is write-only, while IsUsable, Scale
		/// and OrthoViewingExtent are read-only. DisplayType appears only on ICamera3, and
		/// SetupProjection, SetupProjectionForSelection and this method also appear explicitly only
		/// for ICamera3.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern  void SetupPerspectiveProjetion( [In] double nearPlane,  [In] double farPlane,  [In] double vAngle,  [In] double vAspect,  [In] bool bUpdateViewport);
		///<summary>
		///Inherited from ICamera2.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IPoint ICamera2.Observer { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]get;[MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)]set;}
		///<summary>
		///Inherited from ICamera2.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IPoint ICamera2.Target { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]get;[MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)]set;}
		///<summary>
		///Inherited from ICamera2.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IVector3D ICamera2.UpDirection { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]get;[MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)]set;}
		///<summary>
		///Inherited from ICamera2.
		/// </summary>
		extern double ICamera2.ViewingDistance { [MethodImpl(MethodImplOptions.InternalCall)]get;[MethodImpl(MethodImplOptions.InternalCall)] [param: In]set;}
		///<summary>
		///Inherited from ICamera2.
		/// </summary>
		extern double ICamera2.ViewFieldAngle { [MethodImpl(MethodImplOptions.InternalCall)]get;[MethodImpl(MethodImplOptions.InternalCall)] [param: In]set;}
		///<summary>
		///Inherited from ICamera2.
		/// </summary>
		extern double ICamera2.RollAngle { [MethodImpl(MethodImplOptions.InternalCall)]get;[MethodImpl(MethodImplOptions.InternalCall)] [param: In]set;}
		///<summary>
		///Inherited from ICamera2.
		/// </summary>
		extern esri3DProjectionType ICamera2.ProjectionType { [MethodImpl(MethodImplOptions.InternalCall)]get;[MethodImpl(MethodImplOptions.InternalCall)] [param: In]set;}
		///<summary>
		///Inherited from ICamera2.
		/// </summary>
		extern bool ICamera2.IsUsable { [MethodImpl(MethodImplOptions.InternalCall)]get;}
		///<summary>
		///Inherited from ICamera2.
		/// </summary>
		extern double ICamera2.Inclination { [MethodImpl(MethodImplOptions.InternalCall)]get;[MethodImpl(MethodImplOptions.InternalCall)] [param: In]set;}
		///<summary>
		///Inherited from ICamera2.
		/// </summary>
		extern double ICamera2.Azimuth { [MethodImpl(MethodImplOptions.InternalCall)]get;[MethodImpl(MethodImplOptions.InternalCall)] [param: In]set;}
		///<summary>
		///Inherited from ICamera2.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICamera2.Rotate([In] double Angle);
		///<summary>
		///Inherited from ICamera2.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICamera2.PolarUpdate([In] double distanceFactor, [In] double dAzimuth, [In] double dInclination, [In] bool bLimitInclination);
		///<summary>
		///Inherited from ICamera2.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		extern void ICamera2.Apply();
		///<summary>
		///Inherited from ICamera2.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		extern void ICamera2.SetViewport([In] int x, [In] int y, [In] int Width, [In] int height);
		///<summary>
		///Inherited from ICamera2.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		extern void ICamera2.GetViewport([In] ref int x, [In] ref int y, [In] ref int Width, [In] ref int height);
		///<summary>
		///Inherited from ICamera2.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		extern void ICamera2.SetBackgroundColor([In] float red, [In] float green, [In] float blue);
		///<summary>
		///Inherited from ICamera2.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		extern void ICamera2.GetBackgroundColor(out float pRed, out float pGreen, out float pBlue);
		///<summary>
		///Inherited from ICamera2.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICamera2.RecalcUp();
		///<summary>
		///Inherited from ICamera2.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICamera2.PropertiesChanged();
		///<summary>
		///Inherited from ICamera2.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICamera2.SetDefaultsMBB([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IEnvelope pExtent);
		///<summary>
		///Inherited from ICamera2.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICamera2.SetDefaultsSphere([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IPoint pCenter, [In] double radius);
		///<summary>
		///Inherited from ICamera2.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICamera2.QueryViewingPlatformMBB([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IEnvelope pExtent, out double pNearPlane, out double pFarPlane, out double pAngle, out double pAspect);
		///<summary>
		///Inherited from ICamera2.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICamera2.QueryViewingPlatformSphere([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IPoint pCenter, [In] double radius, out double pNearPlane, out double pFarPlane, out double pAngle, out double pAspect);
		///<summary>
		///Inherited from ICamera2.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICamera2.QueryOrthoViewingPlatform([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IEnvelope pInExtent, [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IEnvelope pOutExtent, out double pScale);
		///<summary>
		///Inherited from ICamera2.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IEnvelope ICamera2.OrthoViewingExtent { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]get;}
		///<summary>
		///Inherited from ICamera2.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICamera2.ReplayFrame([In, MarshalAs(UnmanagedType.Interface)]ISceneGraph pSceneGraph);
		///<summary>
		///Inherited from ICamera2.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ICamera2.CanSeeMBB([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IEnvelope pExtent);
		///<summary>
		///Inherited from ICamera2.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ICamera2.CanSeeSphere([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IPoint pCenter, [In] double radius);
		///<summary>
		///Inherited from ICamera2.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICamera2.QueryDistanceToMBB([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IEnvelope pExtent, out double distance);
		///<summary>
		///Inherited from ICamera2.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICamera2.QueryDistanceToSphere([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IPoint pCenter, [In] double radius, out double distance);
		///<summary>
		///Inherited from ICamera2.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICamera2.QueryDistanceToSphereCenter([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IPoint pCenter, [In] double radius, out double distance);
		///<summary>
		///Inherited from ICamera2.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICamera2.QueryIdentifyVector([In] int dx, [In] int dy, [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IVector3D pIdentifyVect);
		///<summary>
		///Inherited from ICamera2.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.Geometry.IVector3D ICamera2.GetIdentifyVector([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IPoint pCursor);
		///<summary>
		///Inherited from ICamera2.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.Geometry.IRay ICamera2.GetIdentifyRay([In] int dx, [In] int dy);
		///<summary>
		///Inherited from ICamera2.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICamera2.Move([In] esriCameraMovementType direction, [In] double factor);
		///<summary>
		///Inherited from ICamera2.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICamera2.Pan([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IPoint startPoint, [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IPoint endPoint);
		///<summary>
		///Inherited from ICamera2.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICamera2.LevelTargetToObs();
		///<summary>
		///Inherited from ICamera2.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICamera2.LevelObsToTarget();
		///<summary>
		///Inherited from ICamera2.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICamera2.HTurnAround([In] double dAzimuth);
		///<summary>
		///Inherited from ICamera2.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICamera2.Zoom([In] double ratio);
		///<summary>
		///Inherited from ICamera2.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICamera2.ZoomToRect([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IEnvelope pExtent);
		///<summary>
		///Inherited from ICamera2.
		/// </summary>
		extern double ICamera2.Scale { [MethodImpl(MethodImplOptions.InternalCall)]get;}
		///<summary>
		///Inherited from ICamera2.
		/// </summary>
		extern bool ICamera2.MultiPhaseRendering { [MethodImpl(MethodImplOptions.InternalCall)]get;[MethodImpl(MethodImplOptions.InternalCall)] [param: In]set;}
		///<summary>
		///Inherited from ICamera2.
		/// </summary>
		extern double ICamera2.VerticalExaggeration { [MethodImpl(MethodImplOptions.InternalCall)] [param: In]set;}
		///<summary>
		///Inherited from ICamera2.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		extern void ICamera2.SetCoordOrigin([In] double xOrig, [In] double yOrig, [In] double zOrig);
		///<summary>
		///Inherited from ICamera3.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IPoint ICamera3.Observer { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]get;[MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)]set;}
		///<summary>
		///Inherited from ICamera3.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IPoint ICamera3.Target { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]get;[MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)]set;}
		///<summary>
		///Inherited from ICamera3.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IVector3D ICamera3.UpDirection { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]get;[MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)]set;}
		///<summary>
		///Inherited from ICamera3.
		/// </summary>
		extern double ICamera3.ViewingDistance { [MethodImpl(MethodImplOptions.InternalCall)]get;[MethodImpl(MethodImplOptions.InternalCall)] [param: In]set;}
		///<summary>
		///Inherited from ICamera3.
		/// </summary>
		extern double ICamera3.ViewFieldAngle { [MethodImpl(MethodImplOptions.InternalCall)]get;[MethodImpl(MethodImplOptions.InternalCall)] [param: In]set;}
		///<summary>
		///Inherited from ICamera3.
		/// </summary>
		extern double ICamera3.RollAngle { [MethodImpl(MethodImplOptions.InternalCall)]get;[MethodImpl(MethodImplOptions.InternalCall)] [param: In]set;}
		///<summary>
		///Inherited from ICamera3.
		/// </summary>
		extern esri3DProjectionType ICamera3.ProjectionType { [MethodImpl(MethodImplOptions.InternalCall)]get;[MethodImpl(MethodImplOptions.InternalCall)] [param: In]set;}
		///<summary>
		///Inherited from ICamera3.
		/// </summary>
		extern bool ICamera3.IsUsable { [MethodImpl(MethodImplOptions.InternalCall)]get;}
		///<summary>
		///Inherited from ICamera3.
		/// </summary>
		extern double ICamera3.Inclination { [MethodImpl(MethodImplOptions.InternalCall)]get;[MethodImpl(MethodImplOptions.InternalCall)] [param: In]set;}
		///<summary>
		///Inherited from ICamera3.
		/// </summary>
		extern double ICamera3.Azimuth { [MethodImpl(MethodImplOptions.InternalCall)]get;[MethodImpl(MethodImplOptions.InternalCall)] [param: In]set;}
		///<summary>
		///Inherited from ICamera3.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICamera3.Rotate([In] double Angle);
		///<summary>
		///Inherited from ICamera3.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICamera3.PolarUpdate([In] double distanceFactor, [In] double dAzimuth, [In] double dInclination, [In] bool bLimitInclination);
		///<summary>
		///Inherited from ICamera3.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		extern void ICamera3.Apply();
		///<summary>
		///Inherited from ICamera3.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		extern void ICamera3.SetViewport([In] int x, [In] int y, [In] int Width, [In] int height);
		///<summary>
		///Inherited from ICamera3.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		extern void ICamera3.GetViewport([In] ref int x, [In] ref int y, [In] ref int Width, [In] ref int height);
		///<summary>
		///Inherited from ICamera3.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		extern void ICamera3.SetBackgroundColor([In] float red, [In] float green, [In] float blue);
		///<summary>
		///Inherited from ICamera3.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		extern void ICamera3.GetBackgroundColor(out float pRed, out float pGreen, out float pBlue);
		///<summary>
		///Inherited from ICamera3.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICamera3.RecalcUp();
		///<summary>
		///Inherited from ICamera3.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICamera3.PropertiesChanged();
		///<summary>
		///Inherited from ICamera3.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICamera3.SetDefaultsMBB([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IEnvelope pExtent);
		///<summary>
		///Inherited from ICamera3.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICamera3.SetDefaultsSphere([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IPoint pCenter, [In] double radius);
		///<summary>
		///Inherited from ICamera3.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICamera3.QueryViewingPlatformMBB([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IEnvelope pExtent, out double pNearPlane, out double pFarPlane, out double pAngle, out double pAspect);
		///<summary>
		///Inherited from ICamera3.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICamera3.QueryViewingPlatformSphere([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IPoint pCenter, [In] double radius, out double pNearPlane, out double pFarPlane, out double pAngle, out double pAspect);
		///<summary>
		///Inherited from ICamera3.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICamera3.QueryOrthoViewingPlatform([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IEnvelope pInExtent, [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IEnvelope pOutExtent, out double pScale);
		///<summary>
		///Inherited from ICamera3.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IEnvelope ICamera3.OrthoViewingExtent { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]get;}
		///<summary>
		///Inherited from ICamera3.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICamera3.ReplayFrame([In, MarshalAs(UnmanagedType.Interface)]ISceneGraph pSceneGraph);
		///<summary>
		///Inherited from ICamera3.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ICamera3.CanSeeMBB([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IEnvelope pExtent);
		///<summary>
		///Inherited from ICamera3.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ICamera3.CanSeeSphere([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IPoint pCenter, [In] double radius);
		///<summary>
		///Inherited from ICamera3.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICamera3.QueryDistanceToMBB([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IEnvelope pExtent, out double distance);
		///<summary>
		///Inherited from ICamera3.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICamera3.QueryDistanceToSphere([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IPoint pCenter, [In] double radius, out double distance);
		///<summary>
		///Inherited from ICamera3.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICamera3.QueryDistanceToSphereCenter([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IPoint pCenter, [In] double radius, out double distance);
		///<summary>
		///Inherited from ICamera3.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICamera3.QueryIdentifyVector([In] int dx, [In] int dy, [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IVector3D pIdentifyVect);
		///<summary>
		///Inherited from ICamera3.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.Geometry.IVector3D ICamera3.GetIdentifyVector([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IPoint pCursor);
		///<summary>
		///Inherited from ICamera3.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.Geometry.IRay ICamera3.GetIdentifyRay([In] int dx, [In] int dy);
		///<summary>
		///Inherited from ICamera3.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICamera3.Move([In] esriCameraMovementType direction, [In] double factor);
		///<summary>
		///Inherited from ICamera3.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICamera3.Pan([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IPoint startPoint, [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IPoint endPoint);
		///<summary>
		///Inherited from ICamera3.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICamera3.LevelTargetToObs();
		///<summary>
		///Inherited from ICamera3.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICamera3.LevelObsToTarget();
		///<summary>
		///Inherited from ICamera3.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICamera3.HTurnAround([In] double dAzimuth);
		///<summary>
		///Inherited from ICamera3.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICamera3.Zoom([In] double ratio);
		///<summary>
		///Inherited from ICamera3.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICamera3.ZoomToRect([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IEnvelope pExtent);
		///<summary>
		///Inherited from ICamera3.
		/// </summary>
		extern double ICamera3.Scale { [MethodImpl(MethodImplOptions.InternalCall)]get;}
		///<summary>
		///Inherited from ICamera3.
		/// </summary>
		extern bool ICamera3.MultiPhaseRendering { [MethodImpl(MethodImplOptions.InternalCall)]get;[MethodImpl(MethodImplOptions.InternalCall)] [param: In]set;}
		///<summary>
		///Inherited from ICamera3.
		/// </summary>
		extern double ICamera3.VerticalExaggeration { [MethodImpl(MethodImplOptions.InternalCall)] [param: In]set;}
		///<summary>
		///Inherited from ICamera3.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		extern void ICamera3.SetCoordOrigin([In] double xOrig, [In] double yOrig, [In] double zOrig);
		///<summary>
		///Inherited from ICamera3.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		extern void ICamera3.SetupProjection([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IEnvelope Extent, [In, ComAliasName("esriSystem.WKSPointZ")] ref ESRI.ArcGIS.esriSystem.WKSPointZ origin);
		///<summary>
		///Inherited from ICamera3.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		extern void ICamera3.SetupProjectionForSelection([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IEnvelope Extent, [In, ComAliasName("esriSystem.WKSPointZ")] ref ESRI.ArcGIS.esriSystem.WKSPointZ origin);
		///<summary>
		///Inherited from ICamera3.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		extern void ICamera3.SetupPerspectiveProjetion([In] double nearPlane, [In] double farPlane, [In] double vAngle, [In] double vAspect, [In] bool bUpdateViewport);
		///<summary>
		///Inherited from ICamera3.
		/// </summary>
		extern esriDisplayType ICamera3.DisplayType { [MethodImpl(MethodImplOptions.InternalCall)]get;[MethodImpl(MethodImplOptions.InternalCall)] [param: In]set;}

	}



}
