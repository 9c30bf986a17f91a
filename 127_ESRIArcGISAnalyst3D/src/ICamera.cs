/*
 * Declares the managed COM interop contract for a native 3D camera object, so .NET code can call
 * it through its IUnknown vtable. The members cover changing the view (rotate, polar update, move,
 * pan, turn, zoom), setting the viewport and background, and querying the viewing platform,
 * visibility and distances against an envelope or a sphere. No body exists here; every call goes
 * straight to the native object.
 */
namespace ESRI.ArcGIS.Analyst3D
{
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.esriSystem;
	using System;

	/// <summary>
	/// InterfaceIsIUnknown means calls bind by vtable slot in declaration order, not by name, so
	/// inserting, removing or reordering members shifts every later slot. The GUID must match the
	/// native interface for QueryInterface to succeed.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid ("B3FA596F-ADA3-11D2-9FAE-00C04F8ECE3D"), InterfaceType (ComInterfaceType.InterfaceIsIUnknown)]
	public interface ICamera
	{
		void Rotate([In] double Angle);
		void PolarUpdate
		(
			[In] double distanceFactor,
			[In] double dAzimuth,
			[In] double dInclination,
			[In] bool bLimitInclination
			);
		/// <summary>
		/// FRestricted only flags the member in the type library; managed callers can still invoke
		/// it.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Apply();
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void SetViewport
		(
			[In] int x, [In] int y,
			[In] int Width, [In] int height
		);
		/// <summary>
		/// Each ref int must be initialized before the call, as C# requires, and the callee writes
		/// the viewport values back into it.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void GetViewport
		(
			[In] ref int x,
			[In] ref int y,
			[In] ref int Width,
			[In] ref int height
		);
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void SetBackgroundColor
		(
			[In] float red,
			[In] float green,
			[In] float blue
		);
		/// <summary>
		/// The out floats need no initial value; the callee fills all three.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void GetBackgroundColor
		(
			out float pRed,
			out float pGreen,
			out float pBlue
		);
		void RecalcUp();
		void PropertiesChanged();
		/// <summary>
		/// The MarshalAs attributes pass geometry as COM interface pointers rather than copied
		/// values.
		/// </summary>
		void SetDefaultsMBB([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IEnvelope pExtent);
		void SetDefaultsSphere([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IPoint pCenter, [In] double radius);
		void QueryViewingPlatformMBB([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IEnvelope pExtent, out double pNearPlane, out double pFarPlane, out double pAngle, out double pAspect);
		void QueryViewingPlatformSphere([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IPoint pCenter, [In] double radius, out double pNearPlane, out double pFarPlane, out double pAngle, out double pAspect);
		/// <summary>
		/// pOutExtent is an [In] interface pointer, so any result lands in the caller's existing
		/// envelope object.
		/// </summary>
		void QueryOrthoViewingPlatform([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IEnvelope pInExtent, [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IEnvelope pOutExtent, out double pScale);
		void ReplayFrame([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Analyst3D.ISceneGraph pSceneGraph);
		bool CanSeeMBB([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IEnvelope pExtent);
		bool CanSeeSphere([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IPoint pCenter, [In] double radius);
		void QueryDistanceToMBB([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IEnvelope pExtent, out double distance);
		void QueryDistanceToSphere([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IPoint pCenter, [In] double radius, out double distance);
		void QueryDistanceToSphereCenter([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IPoint pCenter, [In] double radius, out double distance);
		/// <summary>
		/// This fills a caller-supplied vector, while GetIdentifyVector and GetIdentifyRay return
		/// new objects.
		/// </summary>
		void QueryIdentifyVector([In] int dx, [In] int dy, [In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IVector3D pIdentifyVect);
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geometry.IVector3D GetIdentifyVector([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IPoint pCursor);
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geometry.IRay GetIdentifyRay([In] int dx, [In] int dy);
		void Move([In] ESRI.ArcGIS.Analyst3D.esriCameraMovementType direction, [In] double factor);
		void Pan([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint startPoint, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint endPoint);
		void LevelTargetToObs();
		void LevelObsToTarget();
		void HTurnAround([In] double dAzimuth);
		void Zoom([In] double ratio);
		void ZoomToRect([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pExtent);
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void SetCoordOrigin([In] double xOrig, [In] double yOrig, [In] double zOrig);
	}
}
