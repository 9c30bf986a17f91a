/*
 * Declares the managed view of a native 3D camera COM interface, so .NET code can call the camera
 * object directly through its vtable. Its properties set the viewpoint: observer, target, up
 * vector, viewing distance, field and roll angles, and projection type. Its methods move the
 * camera, set the viewport and projection, test what the camera can see and measure distances to
 * it, and build picking vectors and rays from screen offsets. No state is held on the managed
 * side; every call goes to the native object behind the runtime callable wrapper.
 */
namespace ESRI.ArcGIS.Analyst3D
{
using System;
using System.Runtime.InteropServices;

/// <summary>
/// ComImport with InterfaceIsIUnknown makes calls bind by vtable slot in declaration order.
/// Reordering, inserting or removing a member here would send calls to the wrong native function.
/// The Guid must equal the native interface id, or casting a COM object to this type fails with
/// InvalidCastException.
/// </summary>
[ComImport]
[Guid("98DAAAB4-83BA-4046-B843-98CBE98A6547")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
public interface ICamera3 : ICamera2
{
	/// <summary>
	/// Each property with both accessors takes two consecutive DispIds, so the ids step by two,
	/// while a get-only property such as IsUsable takes one.
	/// </summary>
	[DispId(1610678272)]
	ESRI.ArcGIS.Geometry.IPoint Observer { get; set; }
	[DispId(1610678274)]
	ESRI.ArcGIS.Geometry.IPoint Target { get; set; }
	[DispId(1610678276)]
	ESRI.ArcGIS.Geometry.IVector3D UpDirection { get; set; }
	[DispId(1610678278)]
	double ViewingDistance { get; set; }
	[DispId(1610678280)]
	double ViewFieldAngle { get; set; }
	[DispId(1610678282)]
	double RollAngle { get; set; }
	[DispId(1610678284)]
	esri3DProjectionType ProjectionType { get; set; }
	[DispId(1610678286)]
	bool IsUsable { get; }
	[DispId(1610678287)]
	double Inclination { get; set; }
	[DispId(1610678289)]
	double Azimuth { get; set; }

	void Rotate([In] double Angle);
	void PolarUpdate([In] double distanceFactor, [In] double dAzimuth, [In] double dInclination, [In] bool bLimitInclination);
	/// <summary>
	/// FRestricted marks these members as restricted in the type library, which hides them from
	/// automation and scripting clients; .NET callers can still invoke them through this
	/// declaration.
	/// </summary>
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void Apply();
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void SetViewport([In] int x, [In] int y, [In] int Width, [In] int height);
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void GetViewport([In] ref int x, [In] ref int y, [In] ref int Width, [In] ref int height);
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void SetBackgroundColor([In] float red, [In] float green, [In] float blue);
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void GetBackgroundColor([Out] out float pRed, [Out] out float pGreen, [Out] out float pBlue);
	void RecalcUp();
	void PropertiesChanged();
	void SetDefaultsMBB([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pExtent);
	void SetDefaultsSphere([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pCenter, [In] double radius);
	/// <summary>
	/// Results come back through out parameters because the methods have no PreserveSig, and a
	/// failing HRESULT from the native side is raised as an exception rather than returned.
	/// </summary>
	void QueryViewingPlatformMBB([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pExtent, [Out] out double pNearPlane, [Out] out double pFarPlane, [Out] out double pAngle, [Out] out double pAspect);
	void QueryViewingPlatformSphere([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pCenter, [In] double radius, [Out] out double pNearPlane, [Out] out double pFarPlane, [Out] out double pAngle, [Out] out double pAspect);
	void QueryOrthoViewingPlatform([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pInExtent, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pOutExtent, [Out] out double pScale);
	[DispId(1610678305)]
	ESRI.ArcGIS.Geometry.IEnvelope OrthoViewingExtent { get; }
	void ReplayFrame([In, MarshalAs(UnmanagedType.Interface)] ISceneGraph pSceneGraph);
	bool CanSeeMBB([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pExtent);
	bool CanSeeSphere([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pCenter, [In] double radius);
	void QueryDistanceToMBB([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pExtent, [Out] out double distance);
	void QueryDistanceToSphere([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pCenter, [In] double radius, [Out] out double distance);
	void QueryDistanceToSphereCenter([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pCenter, [In] double radius, [Out] out double distance);
	/// <summary>
	/// The vector is passed in as an interface pointer, so any result has to be written into that
	/// object, whereas GetIdentifyVector and GetIdentifyRay hand back a new interface.
	/// </summary>
	void QueryIdentifyVector([In] int dx, [In] int dy, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IVector3D pIdentifyVect);
	/// <summary>
	/// The returned interface pointer is wrapped in a runtime callable wrapper.
	/// </summary>
	[return: MarshalAs(UnmanagedType.Interface)]
	ESRI.ArcGIS.Geometry.IVector3D GetIdentifyVector([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pCursor);
	[return: MarshalAs(UnmanagedType.Interface)]
	ESRI.ArcGIS.Geometry.IRay GetIdentifyRay([In] int dx, [In] int dy);
	void Move([In] esriCameraMovementType direction, [In] double factor);
	void Pan([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint startPoint, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint endPoint);
	void LevelTargetToObs();
	void LevelObsToTarget();
	void HTurnAround([In] double dAzimuth);
	void Zoom([In] double ratio);
	void ZoomToRect([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pExtent);
	[DispId(1610678322)]
	double Scale { get; }
	[DispId(1610678323)]
	bool MultiPhaseRendering { get; set; }
	[DispId(1610678325)]
	double VerticalExaggeration { set; }

	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void SetCoordOrigin([In] double xOrig, [In] double yOrig, [In] double zOrig);
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void SetupProjection([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent, [In, ComAliasName("esriSystem.WKSPointZ")] ref ESRI.ArcGIS.esriSystem.WKSPointZ origin);
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void SetupProjectionForSelection([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent, [In, ComAliasName("esriSystem.WKSPointZ")] ref ESRI.ArcGIS.esriSystem.WKSPointZ origin);
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void SetupPerspectiveProjetion([In] double nearPlane, [In] double farPlane, [In] double vAngle, [In] double vAspect, [In] bool bUpdateViewport);
	[DispId(1610743811)]
	esriDisplayType DisplayType { get; set; }
}
}
