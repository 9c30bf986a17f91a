/*
 * Declares a COM interop view of a native 3D camera, letting managed code set its viewpoint,
 * projection, viewport and background and run visibility, distance and identify queries against
 * it. Every member carries MethodImplOptions.InternalCall and has no managed body, so the runtime
 * forwards each call through the native object's interface pointer. Because no member uses
 * PreserveSig, a failing native HRESULT surfaces as an exception, and each C# return value stands
 * for the native out-retval parameter.
 */
namespace ESRI.ArcGIS.Analyst3D
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.Animation;
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geometry;

    /// <summary>
    /// ComImport with InterfaceIsIUnknown binds calls to vtable slots in declaration order, so
    /// reordering, inserting or removing members shifts every later call onto a different native
    /// method. The Guid must equal the native interface id, or casting a COM object to this
    /// interface fails.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("44e9928e-bf72-4838-b956-2940d0564f3f")]
    public interface ICamera2 : ICamera
    {
        /// <summary>
        /// The ids advance by two past each read-write property and by one past the read-only
        /// IsUsable, as the step from 0x6001000e to 0x6001000f shows.
        /// </summary>
        [DispId(0x60010000)]
        IPoint Observer { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(0x60010002)]
        IPoint Target { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(0x60010004)]
        IVector3D UpDirection { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(0x60010006)]
        double ViewingDistance { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
        [DispId(0x60010008)]
        double ViewFieldAngle { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
        [DispId(0x6001000a)]
        double RollAngle { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
        [DispId(0x6001000c)]
        esri3DProjectionType ProjectionType { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
        [DispId(0x6001000e)]
        bool IsUsable { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x6001000f)]
        double Inclination { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
        [DispId(0x60010011)]
        double Azimuth { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Rotate([In] double Angle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PolarUpdate([In] double distanceFactor, [In] double dAzimuth, [In] double dInclination, [In] bool bLimitInclination);
        /// <summary>
        /// FRestricted hides this member and the other flagged ones from automation and macro
        /// clients in the type library, but C# code holding the interface can still call them like
        /// any other slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Apply();
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void SetViewport([In] int x, [In] int y, [In] int Width, [In] int height);
        /// <summary>
        /// The four ints are passed by reference, so the caller must assign them before the call
        /// and reads the viewport back from the same variables afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void GetViewport([In] ref int x, [In] ref int y, [In] ref int Width, [In] ref int height);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void SetBackgroundColor([In] float red, [In] float green, [In] float blue);
        /// <summary>
        /// Unlike GetViewport, these are out parameters, so the caller need not initialize them;
        /// the channels come back in red, green, blue order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void GetBackgroundColor(out float pRed, out float pGreen, out float pBlue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RecalcUp();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PropertiesChanged();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetDefaultsMBB([In, MarshalAs(UnmanagedType.Interface)] IEnvelope pExtent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetDefaultsSphere([In, MarshalAs(UnmanagedType.Interface)] IPoint pCenter, [In] double radius);
        /// <summary>
        /// The extent goes in as an interface pointer and four values come back as out parameters,
        /// in near plane, far plane, angle, aspect order. The sphere variant below returns the same
        /// four for a center and a radius.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryViewingPlatformMBB([In, MarshalAs(UnmanagedType.Interface)] IEnvelope pExtent, out double pNearPlane, out double pFarPlane, out double pAngle, out double pAspect);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryViewingPlatformSphere([In, MarshalAs(UnmanagedType.Interface)] IPoint pCenter, [In] double radius, out double pNearPlane, out double pFarPlane, out double pAngle, out double pAspect);
        /// <summary>
        /// Both envelopes go in as interface pointers and only the scale is an out value, so any
        /// extent result can come back only through the second envelope object that the caller
        /// supplies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryOrthoViewingPlatform([In, MarshalAs(UnmanagedType.Interface)] IEnvelope pInExtent, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope pOutExtent, out double pScale);
        [DispId(0x60010021)]
        IEnvelope OrthoViewingExtent { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReplayFrame([In, MarshalAs(UnmanagedType.Interface)] ISceneGraph pSceneGraph);
        /// <summary>
        /// The bool is the native out-retval, so a failing call throws rather than returning false;
        /// CanSeeSphere below works the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CanSeeMBB([In, MarshalAs(UnmanagedType.Interface)] IEnvelope pExtent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CanSeeSphere([In, MarshalAs(UnmanagedType.Interface)] IPoint pCenter, [In] double radius);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryDistanceToMBB([In, MarshalAs(UnmanagedType.Interface)] IEnvelope pExtent, out double distance);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryDistanceToSphere([In, MarshalAs(UnmanagedType.Interface)] IPoint pCenter, [In] double radius, out double distance);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryDistanceToSphereCenter([In, MarshalAs(UnmanagedType.Interface)] IPoint pCenter, [In] double radius, out double distance);
        /// <summary>
        /// Returns nothing, so the caller creates the IVector3D and any result lands in that
        /// object. GetIdentifyVector and GetIdentifyRay instead hand their result back as the
        /// return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryIdentifyVector([In] int dx, [In] int dy, [In, MarshalAs(UnmanagedType.Interface)] IVector3D pIdentifyVect);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IVector3D GetIdentifyVector([In, MarshalAs(UnmanagedType.Interface)] IPoint pCursor);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IRay GetIdentifyRay([In] int dx, [In] int dy);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Move([In] esriCameraMovementType direction, [In] double factor);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Pan([In, MarshalAs(UnmanagedType.Interface)] IPoint startPoint, [In, MarshalAs(UnmanagedType.Interface)] IPoint endPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LevelTargetToObs();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LevelObsToTarget();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void HTurnAround([In] double dAzimuth);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Zoom([In] double ratio);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ZoomToRect([In, MarshalAs(UnmanagedType.Interface)] IEnvelope pExtent);
        [DispId(0x60010032)]
        double Scale { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60010033)]
        bool MultiPhaseRendering { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
        /// <summary>
        /// Write-only: only a setter is declared, so the current value cannot be read back through
        /// this interface.
        /// </summary>
        [DispId(0x60010035)]
        double VerticalExaggeration { [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void SetCoordOrigin([In] double xOrig, [In] double yOrig, [In] double zOrig);
        /// <summary>
        /// The WKSPointZ origin is passed by ref, so the native side gets a pointer to the caller's
        /// struct, and the argument must be an assignable variable rather than a property or an
        /// expression.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void SetupProjection([In, MarshalAs(UnmanagedType.Interface)] IEnvelope Extent, [In, ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ origin);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void SetupProjectionForSelection([In, MarshalAs(UnmanagedType.Interface)] IEnvelope Extent, [In, ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ origin);
        /// <summary>
        /// All five values go by value. Calls are bound by slot position, not by name, so this
        /// declaration must stay last to keep reaching the same native method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void SetupPerspectiveProjetion([In] double nearPlane, [In] double farPlane, [In] double vAngle, [In] double vAspect, [In] bool bUpdateViewport);
    }
}
