/*
 * Declares a managed wrapper for a COM camera object. The [ComImport] class holds no managed state
 * or code: every member is an extern InternalCall stub that the runtime forwards to the native
 * coclass identified by the GUID. Because the class implements ICamera, IGlobeCamera and
 * IGlobeViewUtil, one native object answers property accessors, navigation calls, frustum and
 * visibility queries, and conversions between geographic, geocentric and window coordinates. Any
 * state the members share, and any order of calls they depend on, lives in the native object.
 * Results come back through out parameters, return values or COM interface pointers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


using ESRI.ArcGIS;
using ESRI.ArcGIS.Analyst3D;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.GlobeCore
{

	/// <summary>
	/// ComImport with FCanCreate lets `new GlobeCameraClass()` activate the native object through
	/// COM by this GUID. ClassInterfaceType.None generates no class interface, so callers reach the
	/// members through the interfaces listed on the declaration.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("B24B5211-CB55-4ed5-83A3-892EEE657B5C")]
    [ClassInterface(ClassInterfaceType.None)]
	public class GlobeCameraClass : GlobeCamera, ESRI.ArcGIS.Analyst3D.ICamera, IGlobeCamera, IGlobeViewUtil
	{
		#region Properties

		/// <summary>
		/// Properties appear as explicit [SpecialName] get_/set_ method pairs rather than C#
		/// properties. MarshalAs(Interface) passes the point as a COM interface pointer, so the
		/// IPoint returned here wraps a native object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPoint get_Observer();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_Observer([In][MarshalAs(UnmanagedType.Interface)] IPoint Observer);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPoint get_Target();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_Target([In][MarshalAs(UnmanagedType.Interface)] IPoint Target);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IVector3D get_UpDirection();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_UpDirection([In][MarshalAs(UnmanagedType.Interface)] IVector3D upVector);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern double get_ViewingDistance();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_ViewingDistance([In] double distance);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern double get_ViewFieldAngle();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_ViewFieldAngle([In] double ViewFieldAngle);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern double get_RollAngle();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_RollAngle([In] double RollAngle);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern esri3DProjectionType get_ProjectionType();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_ProjectionType([In] esri3DProjectionType ProjectionType);
		/// <summary>
		/// Read-only here, since no set_IsUsable is declared, so its value can only come from the
		/// native side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_IsUsable();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern double get_Inclination();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_Inclination([In] double Inclination);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern double get_Azimuth();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_Azimuth([In] double Azimuth);
		#endregion

		#region Methods
		/// <summary>
		/// These stubs carry no [SpecialName] and implement ordinary interface methods. The
		/// compiler matches each one to the interface member with the same name and signature, so
		/// renaming a method or changing a parameter type breaks that mapping.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Rotate([In] double Angle);
		/// <summary>
		/// Passes a distance factor, azimuth and inclination increments and a limiting flag in one
		/// native call, instead of separate set_Azimuth and set_Inclination calls.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PolarUpdate([In] double distanceFactor, [In] double dAzimuth, [In] double dInclination, [In] bool bLimitInclination);
		/// <summary>
		/// FRestricted marks this method, and the viewport, background-colour and coordinate-origin
		/// calls flagged the same way, as restricted in the type library, which keeps them from
		/// macro languages. Managed callers can still invoke them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Apply();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void SetViewport([In] int x, [In] int y, [In] int Width, [In] int height);
		/// <summary>
		/// Unlike GetBackgroundColor, which uses out, this takes the four ints by ref, so C#
		/// requires callers to initialise all four variables before the call even though the values
		/// are read back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void GetViewport([In] ref int x, [In] ref int y, [In] ref int Width, [In] ref int height);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void SetBackgroundColor([In] float red, [In] float green, [In] float blue);
		/// <summary>
		/// Returns the three colour components as separate out floats. This is the read counterpart
		/// of SetBackgroundColor, which takes the same three floats by value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void GetBackgroundColor(out float pRed, out float pGreen, out float pBlue);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RecalcUp();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PropertiesChanged();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetDefaultsMBB([In][MarshalAs(UnmanagedType.Interface)] IEnvelope pExtent);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetDefaultsSphere([In][MarshalAs(UnmanagedType.Interface)] IPoint pCenter, [In] double radius);
		/// <summary>
		/// Both QueryViewingPlatform variants return near plane, far plane, angle and aspect as
		/// four out doubles. One variant takes an envelope and the other takes a centre point and
		/// radius, matching the MBB/Sphere pairing used by SetDefaults, CanSee and QueryDistanceTo.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryViewingPlatformMBB([In][MarshalAs(UnmanagedType.Interface)] IEnvelope pExtent, out double pNearPlane, out double pFarPlane, out double pAngle, out double pAspect);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryViewingPlatformSphere([In][MarshalAs(UnmanagedType.Interface)] IPoint pCenter, [In] double radius, out double pNearPlane, out double pFarPlane, out double pAngle, out double pAspect);
		/// <summary>
		/// An [In] interface argument still refers to a live object, so the native side can change
		/// the envelope a caller passes in. The only declared output is pScale.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryOrthoViewingPlatform([In][MarshalAs(UnmanagedType.Interface)] IEnvelope pInExtent, [In][MarshalAs(UnmanagedType.Interface)] IEnvelope pOutExtent, out double pScale);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnvelope get_OrthoViewingExtent();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ReplayFrame([In][MarshalAs(UnmanagedType.Interface)] ISceneGraph pSceneGraph);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanSeeMBB([In][MarshalAs(UnmanagedType.Interface)] IEnvelope pExtent);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanSeeSphere([In][MarshalAs(UnmanagedType.Interface)] IPoint pCenter, [In] double radius);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryDistanceToMBB([In][MarshalAs(UnmanagedType.Interface)] IEnvelope pExtent, out double distance);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryDistanceToSphere([In][MarshalAs(UnmanagedType.Interface)] IPoint pCenter, [In] double radius, out double distance);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryDistanceToSphereCenter([In][MarshalAs(UnmanagedType.Interface)] IPoint pCenter, [In] double radius, out double distance);
		/// <summary>
		/// The Query form takes a caller-supplied vector and returns nothing. GetIdentifyVector
		/// below returns a new vector from a cursor point instead, and GetIdentifyRay returns a ray
		/// from the same dx/dy pixel offsets.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryIdentifyVector([In] int dx, [In] int dy, [In][MarshalAs(UnmanagedType.Interface)] IVector3D pIdentifyVect);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAsAttribute(UnmanagedType.Interface)]
		public virtual extern IVector3D GetIdentifyVector([In][MarshalAs(UnmanagedType.Interface)] IPoint pCursor);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAsAttribute(UnmanagedType.Interface)]
		public virtual extern IRay GetIdentifyRay([In] int dx, [In] int dy);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Move([In] esriCameraMovementType direction, [In] double factor);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Pan([In][MarshalAs(UnmanagedType.Interface)] IPoint startPoint, [In][MarshalAs(UnmanagedType.Interface)] IPoint endPoint);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void LevelTargetToObs();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void LevelObsToTarget();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void HTurnAround([In] double dAzimuth);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Zoom([In] double ratio);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ZoomToRect([In][MarshalAs(UnmanagedType.Interface)] IEnvelope pExtent);
		/// <summary>
		/// Read-only accessor; no set_Scale is declared.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern double get_Scale();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_MultiPhaseRendering([In] bool pbMultiPhase);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_MultiPhaseRendering();
		/// <summary>
		/// Write-only here, because no getter for VerticalExaggeration is declared. The parameter
		/// keeps the name A_1.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_VerticalExaggeration([In] double A_1);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void SetCoordOrigin([In] double xOrig, [In] double yOrig, [In] double zOrig);
		/// <summary>
		/// Target and observer positions each travel as three doubles in latitude, longitude,
		/// altitude order, with a matching Get method that returns them through out parameters.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetTargetLatLonAlt([In] double latDD, [In] double lonDD, [In] double altKMs);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetTargetLatLonAlt(out double pLatDD, out double pLonDD, out double pAltKMs);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetObserverLatLonAlt([In] double latDD, [In] double lonDD, [In] double altKMs);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetObserverLatLonAlt(out double pLatDD, out double pLonDD, out double pAltKMs);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetFrustumSkewRect(out double XMin, out double XMax, out double YMin, out double YMax);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetFrustumSkewRect([In] double XMin, [In] double XMax, [In] double YMin, [In] double YMax);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetAccurateViewDirection([In] double viewX, [In] double viewY, [In] double viewZ);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetAccurateViewDirection(out double pViewX, out double pViewY, out double pViewZ);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetLocalOrientation(out double plocalAzi, out double pLocalIncl, out double pLocalRoll);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetToZoomToExtents([In][MarshalAs(UnmanagedType.Interface)] IEnvelope pExtent, [In][MarshalAs(UnmanagedType.Interface)] IGlobe pGlobe, [In][MarshalAs(UnmanagedType.Interface)] ISceneViewer pSceneViewer);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetTargetAtCenter();
		/// <summary>
		/// The argument order here is longitude first, then latitude, which is the reverse of the
		/// Set/Get LatLonAlt methods above. Swapping the two when moving code between these calls
		/// silently exchanges the coordinates.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GeographicToGeocentric([In] double long_dd, [In] double lat_dd, [In] double elev_meters, out double pX, out double pY, out double pZ);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GeocentricToGeographic([In] double X, [In] double Y, [In] double Z, out double pLong_dd, out double pLat_dd, out double pElev_meters);
		/// <summary>
		/// Window positions are ints, so the forward conversions return whole pixel positions.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GeographicToWindow([In] double long_dd, [In] double lat_dd, [In] double elev_meters, out int pWinX, out int pWinY);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GeocentricToWindow([In] double X, [In] double Y, [In] double Z, out int pWinX, out int pWinY);
		/// <summary>
		/// The reverse direction needs an IGlobeDisplay, an ISceneViewer and the bUseZBufferValue
		/// flag in addition to the pixel position, whereas the forward conversions need only the
		/// camera. Results return as three out doubles.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void WindowToGeographic([In][MarshalAs(UnmanagedType.Interface)] IGlobeDisplay pDisplay, [In][MarshalAs(UnmanagedType.Interface)] ISceneViewer pViewer, [In] int winX, [In] int winY, [In] bool bUseZBufferValue, out double pLon, out double pLat, out double pAlt);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void WindowToGeocentric([In][MarshalAs(UnmanagedType.Interface)] IGlobeDisplay pDisplay, [In][MarshalAs(UnmanagedType.Interface)] ISceneViewer pViewer, [In] int winX, [In] int winY, [In] bool bUseZBufferValue, out double pX, out double pY, out double pZ);
		/// <summary>
		/// Returns eight WKSPointZ structs by value through out parameters, named for the near and
		/// far corners. ComAliasName records the esriSystem type-library name for each one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetViewingFrustrum([ComAliasName("esriSystem.WKSPointZ")] out WKSPointZ pNearBottomLeft, [ComAliasName("esriSystem.WKSPointZ")] out WKSPointZ pNearBottomRight, [ComAliasName("esriSystem.WKSPointZ")] out WKSPointZ pNearTopLeft, [ComAliasName("esriSystem.WKSPointZ")] out WKSPointZ pNearTopRight, [ComAliasName("esriSystem.WKSPointZ")] out WKSPointZ pFarBottomLeft, [ComAliasName("esriSystem.WKSPointZ")] out WKSPointZ pFarBottomRight, [ComAliasName("esriSystem.WKSPointZ")] out WKSPointZ pFarTopLeft, [ComAliasName("esriSystem.WKSPointZ")] out WKSPointZ pFarTopRight);
		/// <summary>
		/// Reports the point's visibility through three separate out flags rather than a single
		/// result, so a caller checks each flag on its own.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetIsPointVisible([In] double X, [In] double Y, [In] double Z, out bool pOutsideView, out bool pTooClose, out bool pTooFar);
		/// <summary>
		/// Unlike the other interface arguments, Extent has no [In] attribute. Like the Query
		/// methods above, the call returns nothing and works on the envelope the caller supplies.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryVisibleGeographicExtent([MarshalAs(UnmanagedType.Interface)] IEnvelope Extent);
		#endregion
		
		
		
	}
}
