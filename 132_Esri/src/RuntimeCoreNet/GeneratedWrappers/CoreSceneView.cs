/*
 * Wraps a native scene view object in a managed class. Each property and method calls a matching
 * native export with the wrapper's Handle and traces the call through InteropTrace.Log. It keeps
 * the wrapper and any argument wrappers reachable with GC.KeepAlive, and only after that passes
 * the error handle the export wrote to Interop.CheckError. Returned object handles become managed
 * wrappers through the PrivateCreateFromHandle factories, which yield null for a zero handle.
 * Asynchronous calls root the wrapper with a GCHandle until the returned CoreTask raises
 * Completed. Two memory-request callbacks run from native code through static unmanaged entry
 * points to weakly held callback objects, and DisposeCallbacks clears both before the base class
 * cleans up.
 */
using System;
using System.Runtime.InteropServices;
namespace RuntimeCoreNet.GeneratedWrappers
{
internal sealed partial class CoreSceneView : CoreGeoView
{
    /// <summary>
    /// Callback object for total-memory requests. It is held weakly, so registering it does not
    /// keep it alive; the caller must hold it. It is null while no callback is registered, and
    /// OnPrivateSceneView_TotalMemory skips the call when the field is null or its target was
    /// collected.
    /// </summary>
    private System.WeakReference<ICoreCallback_SceneView_TotalMemoryRequestCallback> _weakTotalMemoryCallback;
    /// <summary>
    /// Same arrangement as the total-memory field, for used-memory requests;
    /// OnPrivateSceneView_UsedMemory reads it, and SetUsedMemoryCallback is its only writer.
    /// </summary>
    private System.WeakReference<ICoreCallback_SceneView_UsedMemoryRequestCallback> _weakUsedMemoryCallback;

    /// <summary>
    /// Every import below ends with a pointer to a local IntPtr, into which the native call writes
    /// an error handle. The wrappers treat a nonzero value there as a failure. Every import except
    /// create takes the native object handle first.
    /// </summary>
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial System.IntPtr CoreRT_SceneView_create(int width, int height, float screenScale, CorePulseThread pulse, System.IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial System.IntPtr CoreRT_SceneView_getAmbientLightColor(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial System.IntPtr CoreRT_SceneView_getAnalysisOverlays(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial CoreAtmosphereEffect CoreRT_SceneView_getAtmosphereEffect(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial System.IntPtr CoreRT_SceneView_getCameraController(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial System.IntPtr CoreRT_SceneView_getCurrentViewpointCamera(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

    /// <summary>
    /// The flag crosses the boundary as a signed byte, and the EnableCaching property converts it
    /// to and from bool.
    /// </summary>
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial sbyte CoreRT_SceneView_getEnableCaching(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial double CoreRT_SceneView_getFieldOfView(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial double CoreRT_SceneView_getFieldOfViewDistortionRatio(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial System.IntPtr CoreRT_SceneView_getScene(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial CoreSpaceEffect CoreRT_SceneView_getSpaceEffect(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial CoreLightingMode CoreRT_SceneView_getSunLighting(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial System.IntPtr CoreRT_SceneView_getSunTime(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_SceneView_interactionActivateFlick(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_SceneView_interactionCancelFlick(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_SceneView_interactionSetOrigin(System.IntPtr thisHandle, CoreCoordinate2D coordinate, System.IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_SceneView_interactionUpdateHeadingAndPitch(System.IntPtr thisHandle, double headingDeltaDegrees, double pitchDeltaDegrees, System.IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_SceneView_interactionUpdatePanOrigin(System.IntPtr thisHandle, double screenXDelta, double screenYDelta, System.IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_SceneView_interactionUpdateRotateAroundOrigin(System.IntPtr thisHandle, double headingDeltaDegrees, double pitchDeltaDegrees, System.IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_SceneView_interactionUpdateZoomToOrigin(System.IntPtr thisHandle, double factor, System.IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial System.IntPtr CoreRT_SceneView_locationToScreen(System.IntPtr thisHandle, System.IntPtr mapPoint, System.IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial System.IntPtr CoreRT_SceneView_screenToBaseSurface(System.IntPtr thisHandle, CoreCoordinate2D screen, System.IntPtr* outErrorHandle);

    /// <summary>
    /// Returns a task handle rather than a location; ScreenToLocationAsync wraps it in a CoreTask
    /// and keeps this wrapper rooted until it completes.
    /// </summary>
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial System.IntPtr CoreRT_SceneView_screenToLocationAsync(System.IntPtr thisHandle, CoreCoordinate2D screen, System.IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_SceneView_setAmbientLightColor(System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_SceneView_setAnalysisOverlays(System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_SceneView_setAtmosphereEffect(System.IntPtr thisHandle, CoreAtmosphereEffect value, System.IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_SceneView_setCameraController(System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_SceneView_setEnableCaching(System.IntPtr thisHandle, sbyte value, System.IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_SceneView_setFieldOfView(System.IntPtr thisHandle, double angle, System.IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_SceneView_setFieldOfViewAndDistortionRatio(System.IntPtr thisHandle, double angle, double distortionRatio, System.IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_SceneView_setFieldOfViewFromLensIntrinsics(System.IntPtr thisHandle, float xFocalLength, float yFocalLength, float xPrincipal, float yPrincipal, float xImageSize, float yImageSize, CoreDeviceOrientation deviceOrientation, System.IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_SceneView_setScene(System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_SceneView_setSpaceEffect(System.IntPtr thisHandle, CoreSpaceEffect value, System.IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_SceneView_setSunLighting(System.IntPtr thisHandle, CoreLightingMode value, System.IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_SceneView_setSunTime(System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_SceneView_setTotalMemory(System.IntPtr thisHandle, ulong totalMemoryBytes, System.IntPtr* outErrorHandle);

    /// <summary>
    /// Takes a Cdecl function pointer and an opaque target handle; the target handle is the single
    /// argument the function pointer is later called with. SetTotalMemoryCallback passes a null
    /// pointer and a zero target when it is given no callback.
    /// </summary>
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_SceneView_setTotalMemoryCallback(System.IntPtr thisHandle, delegate* unmanaged[Cdecl]<System.IntPtr, void> callback, System.IntPtr targetHandle,
        System.IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_SceneView_setUsedMemory(System.IntPtr thisHandle, ulong usedMemoryBytes, System.IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_SceneView_setUsedMemoryCallback(System.IntPtr thisHandle, delegate* unmanaged[Cdecl]<System.IntPtr, void> callback, System.IntPtr targetHandle,
        System.IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_SceneView_setViewpointCamera(System.IntPtr thisHandle, System.IntPtr camera, System.IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial System.IntPtr CoreRT_SceneView_setViewpointCameraAsync(System.IntPtr thisHandle, System.IntPtr camera, System.IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial System.IntPtr CoreRT_SceneView_setViewpointCameraWithDurationAsync(System.IntPtr thisHandle, System.IntPtr camera, float duration, System.IntPtr* outErrorHandle);

    /// <summary>
    /// The constructor is private, so outside code gets instances through the factories below or
    /// through the creating constructor. The handle is handed unchanged to CoreGeoView, and the
    /// creating constructor passes zero here first.
    /// </summary>
    private CoreSceneView(System.IntPtr handle) : base(handle)
    {
    }

    /// <summary>
    /// Private method to dispose callbacks
    /// </summary>
    protected override void DisposeCallbacks()
    {
        // Both registrations are cleared by passing null, which sends null function pointers and
        // drops the weak callback references. This happens before CoreGeoView disposes its own
        // callbacks, so derived registrations are removed first.
        SetTotalMemoryCallback(null);
        SetUsedMemoryCallback(null);
        base.DisposeCallbacks();
    }

    /// <summary>
    /// CreateFromHandle serves as an internal conversion function, converting unmanaged pointer to a managed object.
    /// Returns null for a zero handle.
    /// </summary>
    /// <param name="handle">IntPtr of the unmanaged pointer.</param>
    /// <returns>Returns the object.</returns>
    internal static CoreSceneView PrivateCreateFromHandle(System.IntPtr handle)
    {
        // A zero handle yields null rather than a wrapper around nothing, so every getter below
        // that uses these factories can return null.
        CoreSceneView result = null;
        if (handle != System.IntPtr.Zero)
            result = new CoreSceneView(handle);
        return result;
    }

    /// <summary>
    /// PrivateCreateFromHandleInternal converts the unmanaged pointer to a managed object.
    /// Converting incompatible types can cause unintented crashes and should be used internally only.
    /// </summary>
    /// <param name="handle">IntPtr of the unmanaged pointer.</param>
    /// <returns>Returns the object.</returns>
    internal static CoreSceneView PrivateCreateFromHandleInternal_CoreSceneView(System.IntPtr handle)
    {
        // Unlike PrivateCreateFromHandle there is no zero check here, so a zero handle produces a
        // wrapper whose Handle is zero.
        return new CoreSceneView((handle));
    }

    /// <summary>
    /// Chains to the private constructor with a zero handle, then installs the real handle once the
    /// native create call has returned.
    /// </summary>
    internal unsafe CoreSceneView(int width, int height, float screenScale, CorePulseThread pulse) : this(System.IntPtr.Zero)
    {
        // The native create call writes any error handle into this local through its address, and
        // it stays zero on success.
        System.IntPtr _innerError = System.IntPtr.Zero;
        // The trace is started with a zero object handle because no native object exists yet.
        // callId pairs this BeginNativeCall with the EndNativeCall after the call.
        long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SceneView_create", System.IntPtr.Zero);
        System.IntPtr _retVal = CoreRT_SceneView_create(width, height, screenScale, pulse, &_innerError);
        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, _retVal, _innerError);

        // The handle is installed even when an error was reported, so the Dispose below acts on
        // whatever the create call returned.
        SetHandle(_retVal);
        if (_innerError != System.IntPtr.Zero)
        {
            // On error the partly built wrapper is disposed before the error is passed on. Nothing
            // then remains holding the native object once CheckError handles the failure.
            Dispose();
        }
        // The third argument is an empty GCHandle because this call allocated none; the
        // asynchronous methods pass their real one instead.
        Interop.CheckError(_innerError, true, default(GCHandle));
    }

    /// <summary>
    /// Color travels as an object handle in both directions, and the getter can return null when
    /// the native call returns a zero handle.
    /// </summary>
    public unsafe CoreColor AmbientLightColor
    {
        get
        {
            System.IntPtr _innerError = System.IntPtr.Zero;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SceneView_getAmbientLightColor", Handle);
            System.IntPtr _retVal = CoreRT_SceneView_getAmbientLightColor(Handle, &_innerError);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, _retVal, _innerError);
            // The wrapper is built before the error is checked, so on a failing call a wrapper may
            // already exist when CheckError runs.
            CoreColor _Value = CoreColor.PrivateCreateFromHandle(_retVal);
            // Keeps this wrapper reachable until after the native call, so the collector cannot
            // reclaim it while its raw Handle is being used. Every native call below follows the
            // same pattern.
            GC.KeepAlive(this);

            Interop.CheckError(_innerError, true, default(GCHandle));
            return _Value;
        }

        set
        {
            System.IntPtr _innerError = System.IntPtr.Zero;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SceneView_setAmbientLightColor", Handle);
            // A null value throws NullReferenceException on value.Handle before the native setter
            // runs. The same holds for every setter and method below that reads an argument's
            // Handle.
            CoreRT_SceneView_setAmbientLightColor(Handle, value.Handle, &_innerError);
            // A setter returns no handle, so the trace records zero as its result.
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, _innerError);
            GC.KeepAlive(this);
            // Only the raw handle of value was passed, so the argument wrapper must stay reachable
            // until the native call has finished with it.
            GC.KeepAlive(value);

            Interop.CheckError(_innerError, true, default(GCHandle));
        }
    }

    /// <summary>
    /// Analysis overlays are exchanged as a single CoreVector handle; the getter wraps whatever
    /// handle comes back, and a zero handle gives null.
    /// </summary>
    public unsafe CoreVector AnalysisOverlays
    {
        get
        {
            System.IntPtr _innerError = System.IntPtr.Zero;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SceneView_getAnalysisOverlays", Handle);
            System.IntPtr _retVal = CoreRT_SceneView_getAnalysisOverlays(Handle, &_innerError);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, _retVal, _innerError);
            CoreVector _Value = CoreVector.PrivateCreateFromHandle(_retVal);
            GC.KeepAlive(this);

            Interop.CheckError(_innerError, true, default(GCHandle));
            return _Value;
        }

        set
        {
            System.IntPtr _innerError = System.IntPtr.Zero;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SceneView_setAnalysisOverlays", Handle);
            CoreRT_SceneView_setAnalysisOverlays(Handle, value.Handle, &_innerError);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, _innerError);
            GC.KeepAlive(this);
            GC.KeepAlive(value);

            Interop.CheckError(_innerError, true, default(GCHandle));
        }
    }

    /// <summary>
    /// The value is an enum, so the native return is used directly. No wrapper is built and the
    /// trace logs zero as the result.
    /// </summary>
    public unsafe CoreAtmosphereEffect AtmosphereEffect
    {
        get
        {
            System.IntPtr _innerError = System.IntPtr.Zero;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SceneView_getAtmosphereEffect", Handle);
            CoreAtmosphereEffect _retVal = CoreRT_SceneView_getAtmosphereEffect(Handle, &_innerError);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, _innerError);
            GC.KeepAlive(this);

            Interop.CheckError(_innerError, true, default(GCHandle));
            return _retVal;
        }

        set
        {
            System.IntPtr _innerError = System.IntPtr.Zero;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SceneView_setAtmosphereEffect", Handle);
            CoreRT_SceneView_setAtmosphereEffect(Handle, value, &_innerError);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, _innerError);
            GC.KeepAlive(this);

            Interop.CheckError(_innerError, true, default(GCHandle));
        }
    }

    /// <summary>
    /// The camera controller is passed as an object handle. The getter may return null, and the
    /// setter needs a non-null controller because it reads value.Handle.
    /// </summary>
    public unsafe CoreCameraController CameraController
    {
        get
        {
            System.IntPtr _innerError = System.IntPtr.Zero;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SceneView_getCameraController", Handle);
            System.IntPtr _retVal = CoreRT_SceneView_getCameraController(Handle, &_innerError);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, _retVal, _innerError);
            CoreCameraController _Value = CoreCameraController.PrivateCreateFromHandle(_retVal);
            GC.KeepAlive(this);

            Interop.CheckError(_innerError, true, default(GCHandle));
            return _Value;
        }

        set
        {
            System.IntPtr _innerError = System.IntPtr.Zero;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SceneView_setCameraController", Handle);
            CoreRT_SceneView_setCameraController(Handle, value.Handle, &_innerError);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, _innerError);
            GC.KeepAlive(this);
            GC.KeepAlive(value);

            Interop.CheckError(_innerError, true, default(GCHandle));
        }
    }

    /// <summary>
    /// Internal toggle that is stored natively as a byte; both accessors convert at the boundary.
    /// </summary>
    internal unsafe bool EnableCaching
    {
        get
        {
            System.IntPtr _innerError = System.IntPtr.Zero;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SceneView_getEnableCaching", Handle);
            // Any nonzero byte reads as true, so 1 and -1 both give true; only 0 gives false.
            bool _retVal = CoreRT_SceneView_getEnableCaching(Handle, &_innerError) != 0;
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, _innerError);
            GC.KeepAlive(this);

            Interop.CheckError(_innerError, true, default(GCHandle));
            return _retVal;
        }

        set
        {
            System.IntPtr _innerError = System.IntPtr.Zero;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SceneView_setEnableCaching", Handle);
            // Always writes exactly 1 for true and 0 for false.
            CoreRT_SceneView_setEnableCaching(Handle, (sbyte)(value ? 1 : 0), &_innerError);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, _innerError);
            GC.KeepAlive(this);

            Interop.CheckError(_innerError, true, default(GCHandle));
        }
    }

    /// <summary>
    /// Read-only; the angle is changed through SetFieldOfView or SetFieldOfViewAndDistortionRatio.
    /// </summary>
    public unsafe double FieldOfView
    {
        get
        {
            System.IntPtr _innerError = System.IntPtr.Zero;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SceneView_getFieldOfView", Handle);
            double _retVal = CoreRT_SceneView_getFieldOfView(Handle, &_innerError);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, _innerError);
            GC.KeepAlive(this);

            Interop.CheckError(_innerError, true, default(GCHandle));
            return _retVal;
        }
    }

    /// <summary>
    /// Also read-only; the only member here that writes it is SetFieldOfViewAndDistortionRatio,
    /// which sends it together with an angle.
    /// </summary>
    public unsafe double FieldOfViewDistortionRatio
    {
        get
        {
            System.IntPtr _innerError = System.IntPtr.Zero;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SceneView_getFieldOfViewDistortionRatio", Handle);
            double _retVal = CoreRT_SceneView_getFieldOfViewDistortionRatio(Handle, &_innerError);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, _innerError);
            GC.KeepAlive(this);

            Interop.CheckError(_innerError, true, default(GCHandle));
            return _retVal;
        }
    }

    /// <summary>
    /// The scene is exchanged as an object handle; the getter returns null for a zero handle, and
    /// the setter requires a non-null scene.
    /// </summary>
    public unsafe CoreScene Scene
    {
        get
        {
            System.IntPtr _innerError = System.IntPtr.Zero;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SceneView_getScene", Handle);
            System.IntPtr _retVal = CoreRT_SceneView_getScene(Handle, &_innerError);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, _retVal, _innerError);
            CoreScene _Value = CoreScene.PrivateCreateFromHandle(_retVal);
            GC.KeepAlive(this);

            Interop.CheckError(_innerError, true, default(GCHandle));
            return _Value;
        }

        set
        {
            System.IntPtr _innerError = System.IntPtr.Zero;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SceneView_setScene", Handle);
            CoreRT_SceneView_setScene(Handle, value.Handle, &_innerError);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, _innerError);
            GC.KeepAlive(this);
            GC.KeepAlive(value);

            Interop.CheckError(_innerError, true, default(GCHandle));
        }
    }

    /// <summary>
    /// Enum-valued like AtmosphereEffect, so the value is passed and returned without wrapping.
    /// </summary>
    public unsafe CoreSpaceEffect SpaceEffect
    {
        get
        {
            System.IntPtr _innerError = System.IntPtr.Zero;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SceneView_getSpaceEffect", Handle);
            CoreSpaceEffect _retVal = CoreRT_SceneView_getSpaceEffect(Handle, &_innerError);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, _innerError);
            GC.KeepAlive(this);

            Interop.CheckError(_innerError, true, default(GCHandle));
            return _retVal;
        }

        set
        {
            System.IntPtr _innerError = System.IntPtr.Zero;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SceneView_setSpaceEffect", Handle);
            CoreRT_SceneView_setSpaceEffect(Handle, value, &_innerError);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, _innerError);
            GC.KeepAlive(this);

            Interop.CheckError(_innerError, true, default(GCHandle));
        }
    }

    /// <summary>
    /// The lighting mode is an enum passed by value both ways; no argument object needs keeping
    /// alive.
    /// </summary>
    public unsafe CoreLightingMode SunLighting
    {
        get
        {
            System.IntPtr _innerError = System.IntPtr.Zero;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SceneView_getSunLighting", Handle);
            CoreLightingMode _retVal = CoreRT_SceneView_getSunLighting(Handle, &_innerError);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, _innerError);
            GC.KeepAlive(this);

            Interop.CheckError(_innerError, true, default(GCHandle));
            return _retVal;
        }

        set
        {
            System.IntPtr _innerError = System.IntPtr.Zero;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SceneView_setSunLighting", Handle);
            CoreRT_SceneView_setSunLighting(Handle, value, &_innerError);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, _innerError);
            GC.KeepAlive(this);

            Interop.CheckError(_innerError, true, default(GCHandle));
        }
    }

    /// <summary>
    /// Time travels as a CoreDateTime handle; the getter may return null, and the setter keeps
    /// value alive across the call.
    /// </summary>
    public unsafe CoreDateTime SunTime
    {
        get
        {
            System.IntPtr _innerError = System.IntPtr.Zero;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SceneView_getSunTime", Handle);
            System.IntPtr _retVal = CoreRT_SceneView_getSunTime(Handle, &_innerError);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, _retVal, _innerError);
            CoreDateTime _Value = CoreDateTime.PrivateCreateFromHandle(_retVal);
            GC.KeepAlive(this);

            Interop.CheckError(_innerError, true, default(GCHandle));
            return _Value;
        }

        set
        {
            System.IntPtr _innerError = System.IntPtr.Zero;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SceneView_setSunTime", Handle);
            CoreRT_SceneView_setSunTime(Handle, value.Handle, &_innerError);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, _innerError);
            GC.KeepAlive(this);
            GC.KeepAlive(value);

            Interop.CheckError(_innerError, true, default(GCHandle));
        }
    }

    /// <summary>
    /// UnmanagedCallersOnly with Cdecl lets SetTotalMemoryCallback take this static method's
    /// address as a native function pointer. A method marked this way can only be entered from
    /// unmanaged code, not called directly from C#.
    /// </summary>
    [System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(System.Runtime.CompilerServices.CallConvCdecl)])]
    private static void OnPrivateSceneView_TotalMemory(System.IntPtr targetHandle)
    {
        // targetHandle is the IntPtr form of _weakThisHandle supplied at registration. Target can
        // be null, and the as-cast yields null for anything that is not a CoreSceneView; both
        // cases make the call below a no-op.
        var target = System.Runtime.InteropServices.GCHandle.FromIntPtr(targetHandle).Target as CoreSceneView;
        // When no target was found, the trace records zero as the object handle.
        long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginCallback("SceneView_totalMemoryRequestCallback", target != null ? target.Handle : System.IntPtr.Zero);
        ICoreCallback_SceneView_TotalMemoryRequestCallback callback;
            // The user callback runs only if a registration exists and its weak target is still
            // alive. A cleared field or a collected callback leaves only the trace entries.
            if (target?._weakTotalMemoryCallback != null && target._weakTotalMemoryCallback.TryGetTarget(out callback))
                callback.TotalMemoryRequestCallback();
            // Holds the target until the user callback has returned.
            GC.KeepAlive(target);
        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndCallback(callId);
    }

    [System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(System.Runtime.CompilerServices.CallConvCdecl)])]
    private static void OnPrivateSceneView_UsedMemory(System.IntPtr targetHandle)
    {
        // Same lookup as the total-memory entry point. It reads _weakUsedMemoryCallback instead
        // and is a no-op when the target or the callback is gone.
        var target = System.Runtime.InteropServices.GCHandle.FromIntPtr(targetHandle).Target as CoreSceneView;
        long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginCallback("SceneView_usedMemoryRequestCallback", target != null ? target.Handle : System.IntPtr.Zero);
        ICoreCallback_SceneView_UsedMemoryRequestCallback callback;
            if (target?._weakUsedMemoryCallback != null && target._weakUsedMemoryCallback.TryGetTarget(out callback))
                callback.UsedMemoryRequestCallback();
            GC.KeepAlive(target);
        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndCallback(callId);
    }

    /// <summary>
    /// Returns the camera the view currently reports, wrapped through
    /// CoreCamera.PrivateCreateFromHandle, so a zero handle gives null.
    /// </summary>
    public unsafe CoreCamera GetCurrentViewpointCamera()
    {
        System.IntPtr _innerError = System.IntPtr.Zero;
        long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SceneView_getCurrentViewpointCamera", Handle);
        System.IntPtr _retVal = CoreRT_SceneView_getCurrentViewpointCamera(Handle, &_innerError);
        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, _retVal, _innerError);
        CoreCamera _Value = CoreCamera.PrivateCreateFromHandle(_retVal);
        GC.KeepAlive(this);

        Interop.CheckError(_innerError, true, default(GCHandle));
        return _Value;
    }

    /// <summary>
    /// The internal interaction calls keep no managed state. Anything that links one call to the
    /// next, such as the origin set by InteractionSetOrigin, is held on the native object.
    /// </summary>
    internal unsafe void InteractionActivateFlick()
    {
        System.IntPtr _innerError = System.IntPtr.Zero;
        long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SceneView_interactionActivateFlick", Handle);
        CoreRT_SceneView_interactionActivateFlick(Handle, &_innerError);
        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, _innerError);
        GC.KeepAlive(this);

        Interop.CheckError(_innerError, true, default(GCHandle));
    }

    /// <summary>
    /// Takes only the object handle; like the other interaction calls it forwards nothing else and
    /// returns nothing.
    /// </summary>
    internal unsafe void InteractionCancelFlick()
    {
        System.IntPtr _innerError = System.IntPtr.Zero;
        long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SceneView_interactionCancelFlick", Handle);
        CoreRT_SceneView_interactionCancelFlick(Handle, &_innerError);
        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, _innerError);
        GC.KeepAlive(this);

        Interop.CheckError(_innerError, true, default(GCHandle));
    }

    internal unsafe void InteractionSetOrigin(CoreCoordinate2D coordinate)
    {
        System.IntPtr _innerError = System.IntPtr.Zero;
        long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SceneView_interactionSetOrigin", Handle);
        // CoreCoordinate2D is passed by value rather than as a handle, so only this wrapper needs
        // keeping alive.
        CoreRT_SceneView_interactionSetOrigin(Handle, coordinate, &_innerError);
        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, _innerError);
        GC.KeepAlive(this);

        Interop.CheckError(_innerError, true, default(GCHandle));
    }

    internal unsafe void InteractionUpdateHeadingAndPitch(double headingDeltaDegrees, double pitchDeltaDegrees)
    {
        System.IntPtr _innerError = System.IntPtr.Zero;
        long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SceneView_interactionUpdateHeadingAndPitch", Handle);
        // Both deltas are forwarded unchanged, with no clamping or unit conversion done here.
        CoreRT_SceneView_interactionUpdateHeadingAndPitch(Handle, headingDeltaDegrees, pitchDeltaDegrees, &_innerError);
        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, _innerError);
        GC.KeepAlive(this);

        Interop.CheckError(_innerError, true, default(GCHandle));
    }

    internal unsafe void InteractionUpdatePanOrigin(double screenXDelta, double screenYDelta)
    {
        System.IntPtr _innerError = System.IntPtr.Zero;
        long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SceneView_interactionUpdatePanOrigin", Handle);
        // Screen deltas are passed as doubles unchanged; a zero delta is still sent as a native
        // call.
        CoreRT_SceneView_interactionUpdatePanOrigin(Handle, screenXDelta, screenYDelta, &_innerError);
        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, _innerError);
        GC.KeepAlive(this);

        Interop.CheckError(_innerError, true, default(GCHandle));
    }

    internal unsafe void InteractionUpdateRotateAroundOrigin(double headingDeltaDegrees, double pitchDeltaDegrees)
    {
        System.IntPtr _innerError = System.IntPtr.Zero;
        long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SceneView_interactionUpdateRotateAroundOrigin", Handle);
        // Same forwarding as InteractionUpdateHeadingAndPitch, but to the rotate-around-origin
        // export.
        CoreRT_SceneView_interactionUpdateRotateAroundOrigin(Handle, headingDeltaDegrees, pitchDeltaDegrees, &_innerError);
        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, _innerError);
        GC.KeepAlive(this);

        Interop.CheckError(_innerError, true, default(GCHandle));
    }

    internal unsafe void InteractionUpdateZoomToOrigin(double factor)
    {
        System.IntPtr _innerError = System.IntPtr.Zero;
        long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SceneView_interactionUpdateZoomToOrigin", Handle);
        // The factor is forwarded as given; this wrapper does not check its range.
        CoreRT_SceneView_interactionUpdateZoomToOrigin(Handle, factor, &_innerError);
        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, _innerError);
        GC.KeepAlive(this);

        Interop.CheckError(_innerError, true, default(GCHandle));
    }

    /// <summary>
    /// mapPoint must not be null, because its Handle is read for the call. The result wraps a
    /// native handle and is null when that handle is zero.
    /// </summary>
    public unsafe CoreLocationToScreenResult LocationToScreen(CorePoint mapPoint)
    {
        System.IntPtr _innerError = System.IntPtr.Zero;
        long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SceneView_locationToScreen", Handle);
        System.IntPtr _retVal = CoreRT_SceneView_locationToScreen(Handle, mapPoint.Handle, &_innerError);
        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, _retVal, _innerError);
        CoreLocationToScreenResult _Value = CoreLocationToScreenResult.PrivateCreateFromHandle(_retVal);
        GC.KeepAlive(this);
        // mapPoint was passed only as a raw handle, so it is kept reachable until the native call
        // has returned.
        GC.KeepAlive(mapPoint);

        Interop.CheckError(_innerError, true, default(GCHandle));
        return _Value;
    }

    /// <summary>
    /// Synchronous counterpart to ScreenToLocationAsync. The resulting point comes from
    /// CorePoint.PrivateCreateFromHandle and is null for a zero handle.
    /// </summary>
    public unsafe CorePoint ScreenToBaseSurface(CoreCoordinate2D screen)
    {
        System.IntPtr _innerError = System.IntPtr.Zero;
        long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SceneView_screenToBaseSurface", Handle);
        System.IntPtr _retVal = CoreRT_SceneView_screenToBaseSurface(Handle, screen, &_innerError);
        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, _retVal, _innerError);
        CorePoint _Value = CorePoint.PrivateCreateFromHandle(_retVal);
        GC.KeepAlive(this);

        Interop.CheckError(_innerError, true, default(GCHandle));
        return _Value;
    }

    /// <summary>
    /// Starts a native operation and returns its CoreTask, or null when the native call returns a
    /// zero task handle.
    /// </summary>
    public unsafe CoreTask ScreenToLocationAsync(CoreCoordinate2D screen)
    {
        long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SceneView_screenToLocationAsync", Handle);
        // A normal GCHandle roots this wrapper so it stays alive while the native operation is
        // pending. It is freed when the task completes, or right away when no task came back.
        System.Runtime.InteropServices.GCHandle thisHandle = System.Runtime.InteropServices.GCHandle.Alloc(this);
        System.IntPtr _innerError = System.IntPtr.Zero;
        System.IntPtr _retVal = CoreRT_SceneView_screenToLocationAsync(Handle, screen, &_innerError);
        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, _retVal, _innerError);
        // A zero task handle gives null, so there is nothing to wait on and the root must be
        // dropped in the else branch.
        CoreTask result = CoreTask.PrivateCreateFromHandle(_retVal);
        if (result != null)
        {
            System.EventHandler completedHandler = null;
            // The lambda captures the local thisHandle variable itself, so Free inside it resets
            // the same GCHandle that IsAllocated checks. That check stops a second free.
            completedHandler = (o, e) =>
            {
                // The handler unsubscribes itself first, so after completion the task no longer
                // references this closure.
                result.Completed -= completedHandler;
                if (thisHandle.IsAllocated)
                    thisHandle.Free();
            };
            result.Completed += completedHandler;
        }
        else
        {
            // With no task, Completed can never fire, so the root is released immediately instead
            // of waiting.
            if (thisHandle.IsAllocated)
                thisHandle.Free();
        }

        // CheckError receives the GCHandle together with the error handle. When result was null,
        // that handle has already been freed here.
        Interop.CheckError(_innerError, true, thisHandle);
        return result;
    }

    /// <summary>
    /// Sets only the angle. FieldOfView reads it back, and SetFieldOfViewAndDistortionRatio sets it
    /// together with the ratio.
    /// </summary>
    public unsafe void SetFieldOfView(double angle)
    {
        System.IntPtr _innerError = System.IntPtr.Zero;
        long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SceneView_setFieldOfView", Handle);
        CoreRT_SceneView_setFieldOfView(Handle, angle, &_innerError);
        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, _innerError);
        GC.KeepAlive(this);

        Interop.CheckError(_innerError, true, default(GCHandle));
    }

    /// <summary>
    /// Sends the angle and the distortion ratio in one native call, so the two are applied
    /// together.
    /// </summary>
    public unsafe void SetFieldOfViewAndDistortionRatio(double angle, double distortionRatio)
    {
        System.IntPtr _innerError = System.IntPtr.Zero;
        long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SceneView_setFieldOfViewAndDistortionRatio", Handle);
        CoreRT_SceneView_setFieldOfViewAndDistortionRatio(Handle, angle, distortionRatio, &_innerError);
        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, _innerError);
        GC.KeepAlive(this);

        Interop.CheckError(_innerError, true, default(GCHandle));
    }

    /// <summary>
    /// The six float lens values and the device orientation are forwarded exactly as given, with no
    /// validation or conversion in this wrapper.
    /// </summary>
    public unsafe void SetFieldOfViewFromLensIntrinsics(float xFocalLength, float yFocalLength, float xPrincipal, float yPrincipal, float xImageSize, float yImageSize, CoreDeviceOrientation deviceOrientation)
    {
        System.IntPtr _innerError = System.IntPtr.Zero;
        long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SceneView_setFieldOfViewFromLensIntrinsics", Handle);
        CoreRT_SceneView_setFieldOfViewFromLensIntrinsics(Handle, xFocalLength, yFocalLength, xPrincipal, yPrincipal, xImageSize, yImageSize, deviceOrientation, &_innerError);
        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, _innerError);
        GC.KeepAlive(this);

        Interop.CheckError(_innerError, true, default(GCHandle));
    }

    /// <summary>
    /// The byte count goes to native code as an unsigned 64-bit value. The memory callbacks carry
    /// no values, so this method and SetUsedMemory are the only members here that pass memory
    /// figures across.
    /// </summary>
    internal unsafe void SetTotalMemory(ulong totalMemoryBytes)
    {
        System.IntPtr _innerError = System.IntPtr.Zero;
        long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SceneView_setTotalMemory", Handle);
        CoreRT_SceneView_setTotalMemory(Handle, totalMemoryBytes, &_innerError);
        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, _innerError);
        GC.KeepAlive(this);

        Interop.CheckError(_innerError, true, default(GCHandle));
    }

    /// <summary>
    /// Companion to SetTotalMemory for the used-memory figure, sent as an unsigned byte count.
    /// </summary>
    internal unsafe void SetUsedMemory(ulong usedMemoryBytes)
    {
        System.IntPtr _innerError = System.IntPtr.Zero;
        long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SceneView_setUsedMemory", Handle);
        CoreRT_SceneView_setUsedMemory(Handle, usedMemoryBytes, &_innerError);
        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, _innerError);
        GC.KeepAlive(this);

        Interop.CheckError(_innerError, true, default(GCHandle));
    }

    /// <summary>
    /// Synchronous form. camera must be non-null because its Handle is read, and it is kept alive
    /// until the native call returns.
    /// </summary>
    public unsafe void SetViewpointCamera(CoreCamera camera)
    {
        System.IntPtr _innerError = System.IntPtr.Zero;
        long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SceneView_setViewpointCamera", Handle);
        CoreRT_SceneView_setViewpointCamera(Handle, camera.Handle, &_innerError);
        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, _innerError);
        GC.KeepAlive(this);
        GC.KeepAlive(camera);

        Interop.CheckError(_innerError, true, default(GCHandle));
    }

    /// <summary>
    /// Asynchronous form with the same rooting pattern as ScreenToLocationAsync: this wrapper stays
    /// rooted until the returned task completes.
    /// </summary>
    public unsafe CoreTask SetViewpointCameraAsync(CoreCamera camera)
    {
        long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SceneView_setViewpointCameraAsync", Handle);
        System.Runtime.InteropServices.GCHandle thisHandle = System.Runtime.InteropServices.GCHandle.Alloc(this);
        System.IntPtr _innerError = System.IntPtr.Zero;
        System.IntPtr _retVal = CoreRT_SceneView_setViewpointCameraAsync(Handle, camera.Handle, &_innerError);
        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, _retVal, _innerError);
        CoreTask result = CoreTask.PrivateCreateFromHandle(_retVal);
        // camera is kept reachable only until the native call has returned; nothing here roots it
        // for the lifetime of the task.
        GC.KeepAlive(camera);
        if (result != null)
        {
            System.EventHandler completedHandler = null;
            completedHandler = (o, e) =>
            {
                result.Completed -= completedHandler;
                if (thisHandle.IsAllocated)
                    thisHandle.Free();
            };
            result.Completed += completedHandler;
        }
        else
        {
            if (thisHandle.IsAllocated)
                thisHandle.Free();
        }

        Interop.CheckError(_innerError, true, thisHandle);
        return result;
    }

    /// <summary>
    /// Overload that also sends a duration, and otherwise manages the GCHandle and task
    /// subscription like the overload above.
    /// </summary>
    public unsafe CoreTask SetViewpointCameraAsync(CoreCamera camera, float duration)
    {
        long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SceneView_setViewpointCameraWithDurationAsync", Handle);
        System.Runtime.InteropServices.GCHandle thisHandle = System.Runtime.InteropServices.GCHandle.Alloc(this);
        System.IntPtr _innerError = System.IntPtr.Zero;
        // duration is forwarded as a float without checks, so zero or negative values reach the
        // native call as they are.
        System.IntPtr _retVal = CoreRT_SceneView_setViewpointCameraWithDurationAsync(Handle, camera.Handle, duration, &_innerError);
        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, _retVal, _innerError);
        CoreTask result = CoreTask.PrivateCreateFromHandle(_retVal);
        GC.KeepAlive(camera);
        if (result != null)
        {
            System.EventHandler completedHandler = null;
            completedHandler = (o, e) =>
            {
                result.Completed -= completedHandler;
                if (thisHandle.IsAllocated)
                    thisHandle.Free();
            };
            result.Completed += completedHandler;
        }
        else
        {
            if (thisHandle.IsAllocated)
                thisHandle.Free();
        }

        Interop.CheckError(_innerError, true, thisHandle);
        return result;
    }

        /// <summary>
        /// Registers or clears the TotalMemory callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetTotalMemoryCallback(ICoreCallback_SceneView_TotalMemoryRequestCallback? callback)
        {
            // A zero target and a null function pointer are the values sent to clear the
            // registration; they stay that way when callback is null.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<System.IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                // Takes the address of the static entry point, which is allowed only because it is
                // marked UnmanagedCallersOnly with Cdecl.
                nativeCallback = &OnPrivateSceneView_TotalMemory;
                // The weak reference is stored before the native registration, so a request
                // arriving as soon as the registration completes finds it.
                _weakTotalMemoryCallback = new System.WeakReference<ICoreCallback_SceneView_TotalMemoryRequestCallback>(callback);
                // Ensures _weakThisHandle is set up; its IntPtr form is what the entry point later
                // converts back into this wrapper.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // With the reference dropped, a request that still reaches the entry point does
                // nothing beyond tracing.
                _weakTotalMemoryCallback = null;
            }

            // The native call writes the error handle here through its address.
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SceneView_setTotalMemoryCallback", Handle);
            // When no callback was given, a null function pointer and a zero target are sent;
            // DisposeCallbacks relies on this form to clear the registration.
            CoreRT_SceneView_setTotalMemoryCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            // Uses the single-argument CheckError overload, where the other members pass true and
            // a GCHandle.
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the UsedMemory callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetUsedMemoryCallback(ICoreCallback_SceneView_UsedMemoryRequestCallback? callback)
        {
            // Same register-or-clear sequence as SetTotalMemoryCallback, but for used-memory
            // requests and _weakUsedMemoryCallback.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<System.IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                // Points native code at the used-memory entry point, which looks the callback up
                // through the weak reference set next.
                nativeCallback = &OnPrivateSceneView_UsedMemory;
                _weakUsedMemoryCallback = new System.WeakReference<ICoreCallback_SceneView_UsedMemoryRequestCallback>(callback);
                // Shares the same _weakThisHandle as the total-memory registration, so both entry
                // points resolve to this one wrapper.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // Clearing the field makes any later used-memory request a no-op in
                // OnPrivateSceneView_UsedMemory.
                _weakUsedMemoryCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SceneView_setUsedMemoryCallback", Handle);
            // Sends the function pointer and target built above; both are null or zero when the
            // registration is being cleared.
            CoreRT_SceneView_setUsedMemoryCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
}
}
