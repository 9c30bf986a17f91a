using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text.Json;
using System;
using System.Linq;
namespace RuntimeCoreNet.GeneratedWrappers
{
  /// <summary>
  /// Created or copied by the client. Specifies the area visible in a map. It has an associated spatial reference and geographic center. The spatial reference is identical to that of its target. Creating a new viewpoint from constructors copies the given target. Input targets are not stored by reference. On the other hand, using getters return accessors through which the caller is able to mutate the target object.
  /// </summary>
  /// <exception cref="ObjectDisposedException">This object has already been destroyed.</exception>
  /// <exception cref="MethodAccessException">The current thread is not the object's owner thread.</exception>
  internal sealed partial class CoreViewpoint : CoreWrapperBase, ICoreJSONSerializable
  {
    /// <summary>
    /// Constructs a new Viewpoint with the given center and scale.
    /// </summary>
    /// <param name="center">The point that will be the center of the viewpoint. Holds a Spatial Reference indicating which coordinate system the center point uses.</param>
    /// <param name="scale">The scale of the viewpoint.</param>
    /// <exception cref="ArgumentException">There was an error trying to construct the geometry using the passed-in arguments. One or more of the provided arguments might be invalid.</exception>
    public CoreViewpoint(CorePoint center, double scale) : this(IntPtr.Zero)
    {
      // No native object exists yet, so the trace records IntPtr.Zero as the owning handle.
      var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Viewpoint_createWithCenterPointScale), IntPtr.Zero);
      var result = CoreRT_Viewpoint_createWithCenterPointScale(center, scale, out var errorInfoHandle);
      InteropTrace.Log.EndNativeCall(callId, result, errorInfoHandle);
      // center is passed where the import declares an IntPtr, so only its handle reaches native
      // code. KeepAlive holds the wrapper, and with it the native point, until the create call has
      // returned. Without it, a center not used again after the call could be finalized while
      // native code still reads it.
      GC.KeepAlive(center);
      SetHandle(result);
      // SetHandle runs before this test so that a handle returned together with an error is still
      // owned by this object and Dispose releases it. Dispose has to come before CheckError: once
      // the error is reported the constructor leaves without yielding an object, and no caller
      // could dispose it afterwards.
      if (errorInfoHandle != IntPtr.Zero)
      {
        Dispose();
      }
      Interop.CheckError(errorInfoHandle);
    }
    /// <summary>
    /// Constructs a new Viewpoint with the given center, scale and rotation.
    /// </summary>
    /// <param name="center">The point that will be the center of the viewpoint. Holds a Spatial Reference indicating which coordinate system the center point uses.</param>
    /// <param name="scale">The scale of the viewpoint.</param>
    /// <param name="rotation">The rotation of the viewpoint (in degrees).</param>
    /// <exception cref="ArgumentException">There was an error trying to construct the geometry using the passed-in arguments. One or more of the provided arguments might be invalid.</exception>
    public CoreViewpoint(CorePoint center, double scale, double rotation) : this(IntPtr.Zero)
    {
      var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Viewpoint_createWithCenterPointScaleRotation), IntPtr.Zero);
      var result = CoreRT_Viewpoint_createWithCenterPointScaleRotation(center, scale, rotation, out var errorInfoHandle);
      InteropTrace.Log.EndNativeCall(callId, result, errorInfoHandle);
      GC.KeepAlive(center);
      // This keeps the same order as the center-and-scale constructor: keep the argument alive,
      // take ownership of the handle, dispose on error, then report.
      SetHandle(result);
      if (errorInfoHandle != IntPtr.Zero)
      {
        Dispose();
      }
      Interop.CheckError(errorInfoHandle);
    }
    /// <summary>
    /// Constructs a new Viewpoint with the given center, scale, rotation and camera.
    /// </summary>
    /// <param name="center">The point that will be the center of the viewpoint. Holds a Spatial Reference indicating which coordinate system the center point uses.</param>
    /// <param name="scale">The scale of the viewpoint.</param>
    /// <param name="rotation">The rotation of the viewpoint (in degrees).</param>
    /// <param name="camera">The camera of the viewpoint.</param>
    /// <exception cref="ArgumentException">There was an error trying to construct the geometry using the passed-in arguments. One or more of the provided arguments might be invalid.</exception>
    public CoreViewpoint(CorePoint center, double scale, double rotation, CoreCamera camera) : this(IntPtr.Zero)
    {
      var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Viewpoint_createWithCenterPointScaleRotationCamera), IntPtr.Zero);
      var result = CoreRT_Viewpoint_createWithCenterPointScaleRotationCamera(center, scale, rotation, camera, out var errorInfoHandle);
      InteropTrace.Log.EndNativeCall(callId, result, errorInfoHandle);
      GC.KeepAlive(center);
      // Both center and camera are passed only as handles, so each must stay alive until the
      // create call returns.
      GC.KeepAlive(camera);
      SetHandle(result);
      if (errorInfoHandle != IntPtr.Zero)
      {
        Dispose();
      }
      Interop.CheckError(errorInfoHandle);
    }
    /// <summary>
    /// Constructs a new Viewpoint with the given target extent. Valid for Geometry targets that are an Envelope or SpatialReference target with an Envelope property. May contain an instance of Envelope or null depending on the Viewpoint's creation.
    /// </summary>
    /// <param name="targetExtent">The geometry to use when constructing the viewpoint. Must be an Envelope or a target holding an Envelope type.</param>
    /// <exception cref="ArgumentException">There was an error attempting to construct an Envelope using the geometry provided. Ensure that targetGeometry is a valid Envelope, or an object that holds a valid Envelope such as a Viewpoint or Map.</exception>
    public CoreViewpoint(CoreGeometry targetExtent) : this(IntPtr.Zero)
    {
      var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Viewpoint_createWithExtent), IntPtr.Zero);
      var result = CoreRT_Viewpoint_createWithExtent(targetExtent, out var errorInfoHandle);
      InteropTrace.Log.EndNativeCall(callId, result, errorInfoHandle);
      // targetExtent is passed only as its handle. Keeping it alive until here covers the whole
      // create call, even if the caller drops its last reference straight away.
      GC.KeepAlive(targetExtent);
      SetHandle(result);
      if (errorInfoHandle != IntPtr.Zero)
      {
        Dispose();
      }
      Interop.CheckError(errorInfoHandle);
    }
    /// <summary>
    /// Constructs a new Viewpoint with the given target extent and camera. Valid for Geometry targets that are an Envelope or SpatialReference target with an Envelope property. May contain an instance of Envelope or null depending on the Viewpoint's creation.
    /// </summary>
    /// <param name="targetExtent">The geometry to use when constructing the viewpoint. Must be an Envelope or a target holding an Envelope type.</param>
    /// <param name="camera">The camera of the viewpoint.</param>
    /// <exception cref="ArgumentException">There was an error attempting to construct an Envelope using the geometry provided. Ensure that targetGeometry is a valid Envelope, or an object that holds a valid Envelope such as a Viewpoint or Map.</exception>
    public CoreViewpoint(CoreGeometry targetExtent, CoreCamera camera) : this(IntPtr.Zero)
    {
      var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Viewpoint_createWithExtentCamera), IntPtr.Zero);
      var result = CoreRT_Viewpoint_createWithExtentCamera(targetExtent, camera, out var errorInfoHandle);
      InteropTrace.Log.EndNativeCall(callId, result, errorInfoHandle);
      GC.KeepAlive(targetExtent);
      GC.KeepAlive(camera);
      SetHandle(result);
      if (errorInfoHandle != IntPtr.Zero)
      {
        Dispose();
      }
      Interop.CheckError(errorInfoHandle);
    }
    /// <summary>
    /// Constructs a new Viewpoint with the given target extent and rotation. Valid for Geometry targets that are an Envelope or SpatialReference target with an Envelope property. May contain an instance of Envelope or null depending on the Viewpoint's creation.
    /// </summary>
    /// <param name="targetExtent">The geometry to use when constructing the viewpoint. Must be an Envelope or a target holding an Envelope type.</param>
    /// <param name="rotation">The rotation of the viewpoint (in degrees).</param>
    /// <exception cref="ArgumentException">There was an error attempting to construct an Envelope using the geometry provided. Ensure that targetGeometry is a valid Envelope, or an object that holds a valid Envelope such as a Viewpoint or Map.</exception>
    public CoreViewpoint(CoreGeometry targetExtent, double rotation) : this(IntPtr.Zero)
    {
      var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Viewpoint_createWithExtentRotation), IntPtr.Zero);
      var result = CoreRT_Viewpoint_createWithExtentRotation(targetExtent, rotation, out var errorInfoHandle);
      InteropTrace.Log.EndNativeCall(callId, result, errorInfoHandle);
      GC.KeepAlive(targetExtent);
      SetHandle(result);
      if (errorInfoHandle != IntPtr.Zero)
      {
        Dispose();
      }
      Interop.CheckError(errorInfoHandle);
    }
    /// <summary>
    /// Constructs a new Viewpoint with the given target extent, rotation and camera. Valid for Geometry targets that are an Envelope or SpatialReference target with an Envelope property. May contain an instance of Envelope or null depending on the Viewpoint's creation.
    /// </summary>
    /// <param name="targetExtent">The geometry to use when constructing the viewpoint. Must be an Envelope or a target holding an Envelope type.</param>
    /// <param name="rotation">The rotation of the viewpoint (in degrees).</param>
    /// <param name="camera">The camera of the viewpoint.</param>
    /// <exception cref="ArgumentException">There was an error attempting to construct an Envelope using the geometry provided. Ensure that targetGeometry is a valid Envelope, or an object that holds a valid Envelope such as a Viewpoint or Map.</exception>
    public CoreViewpoint(CoreGeometry targetExtent, double rotation, CoreCamera camera) : this(IntPtr.Zero)
    {
      var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Viewpoint_createWithExtentRotationCamera), IntPtr.Zero);
      var result = CoreRT_Viewpoint_createWithExtentRotationCamera(targetExtent, rotation, camera, out var errorInfoHandle);
      InteropTrace.Log.EndNativeCall(callId, result, errorInfoHandle);
      GC.KeepAlive(targetExtent);
      GC.KeepAlive(camera);
      SetHandle(result);
      if (errorInfoHandle != IntPtr.Zero)
      {
        Dispose();
      }
      Interop.CheckError(errorInfoHandle);
    }
    /// <summary>
    /// Constructs a new Viewpoint with the given latitude, longitude and scale.
    /// </summary>
    /// <param name="latitude">The latitude value of the viewpoint's center.</param>
    /// <param name="longitude">The longitude value of the viewpoint's center.</param>
    /// <param name="scale">The scale of the viewpoint.</param>
    /// <exception cref="ArgumentException">There was an error trying to construct the geometry using the passed-in arguments. One or more of the provided arguments might be invalid.</exception>
    public CoreViewpoint(double latitude, double longitude, double scale) : this(IntPtr.Zero)
    {
      var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Viewpoint_createWithLatLongScale), IntPtr.Zero);
      var result = CoreRT_Viewpoint_createWithLatLongScale(latitude, longitude, scale, out var errorInfoHandle);
      InteropTrace.Log.EndNativeCall(callId, result, errorInfoHandle);
      // Latitude, longitude and scale are plain doubles, so no wrapper needs keeping alive. The
      // ownership order before the error check stays the same.
      SetHandle(result);
      if (errorInfoHandle != IntPtr.Zero)
      {
        Dispose();
      }
      Interop.CheckError(errorInfoHandle);
    }
    /// <summary>
    /// Constructs a new Viewpoint with the given latitude, longitude, scale and camera.
    /// </summary>
    /// <param name="latitude">The latitude value of the viewpoint's center.</param>
    /// <param name="longitude">The longitude value of the viewpoint's center.</param>
    /// <param name="scale">The scale of the viewpoint.</param>
    /// <param name="camera">The camera of the viewpoint.</param>
    /// <exception cref="ArgumentException">There was an error trying to construct the geometry using the passed-in arguments. One or more of the provided arguments might be invalid.</exception>
    public CoreViewpoint(double latitude, double longitude, double scale, CoreCamera camera) : this(IntPtr.Zero)
    {
      var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Viewpoint_createWithLatLongScaleCamera), IntPtr.Zero);
      var result = CoreRT_Viewpoint_createWithLatLongScaleCamera(latitude, longitude, scale, camera, out var errorInfoHandle);
      InteropTrace.Log.EndNativeCall(callId, result, errorInfoHandle);
      // Only the camera is a wrapper here. The three coordinates and the scale are copied by value
      // into the call.
      GC.KeepAlive(camera);
      SetHandle(result);
      if (errorInfoHandle != IntPtr.Zero)
      {
        Dispose();
      }
      Interop.CheckError(errorInfoHandle);
    }
    /// <summary>
    /// Constructs a new Viewpoint with the given center, scale and camera.
    /// </summary>
    /// <param name="center">The point that will be the center of the viewpoint. Holds a Spatial Reference indicating which coordinate system the center point uses.</param>
    /// <param name="scale">The scale of the viewpoint.</param>
    /// <param name="camera">The camera of the viewpoint.</param>
    /// <exception cref="ArgumentException">There was an error trying to construct the geometry using the passed-in arguments. One or more of the provided arguments might be invalid.</exception>
    public CoreViewpoint(CorePoint center, double scale, CoreCamera camera) : this(IntPtr.Zero)
    {
      var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Viewpoint_createWithPointScaleCamera), IntPtr.Zero);
      var result = CoreRT_Viewpoint_createWithPointScaleCamera(center, scale, camera, out var errorInfoHandle);
      InteropTrace.Log.EndNativeCall(callId, result, errorInfoHandle);
      GC.KeepAlive(center);
      GC.KeepAlive(camera);
      SetHandle(result);
      if (errorInfoHandle != IntPtr.Zero)
      {
        Dispose();
      }
      Interop.CheckError(errorInfoHandle);
    }
    /// <summary>
    /// Provides access to this viewpoint's Camera. May contain a valid instance of Camera or null depending on the Viewpoint's creation.
    /// </summary>
    /// <exception cref="ArgumentException">There was an error invoking a member of the passed-in argument. One or more of the provided arguments might have been destroyed before invoking this function.</exception>
    /// <value>A @Camera that is a copy of the viewpoint's Camera.</value>
    public CoreCamera Camera
    {
      get
      {
        var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Viewpoint_getCamera), Handle);
        var result = CoreRT_Viewpoint_getCamera(this, out var errorInfoHandle);
        InteropTrace.Log.EndNativeCall(callId, result, errorInfoHandle);
        // The handle is wrapped before CheckError so a returned camera is owned by a managed
        // object even when an error is then raised. A zero handle becomes null, which matches a
        // viewpoint created without a camera.
        var managedResult = CoreCamera.PrivateCreateFromHandle(result);
        // this is kept alive past the call and the wrap, so no finalizer can destroy the
        // viewpoint's native object while native code is still reading it.
        GC.KeepAlive(this);
        Interop.CheckError(errorInfoHandle);
        return managedResult;
      }
    }
    /// <summary>
    /// Provides the Viewpoint's rotation as a double, representing the clockwise angle from top of the view in degrees. May return in values > 360 or negative range.
    /// </summary>
    /// <value>The viewpoint's rotation as a double, or 0.0 if there is an error.</value>
    public double Rotation
    {
      get
      {
        var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Viewpoint_getRotation), Handle);
        var result = CoreRT_Viewpoint_getRotation(this, out var errorInfoHandle);
        // Rotation is a double, not a handle, so the trace receives IntPtr.Zero as the result. The
        // value is returned as is, with no wrapping into the 0 to 360 range.
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
        GC.KeepAlive(this);
        Interop.CheckError(errorInfoHandle);
        return result;
      }
    }
    /// <summary>
    /// Provides the geometry that this viewpoint is targeting, either by a @Geometry or SpatialReference. May contain a valid instance of Geometry or null depending on the Viewpoint's creation.
    /// </summary>
    /// <exception cref="ArgumentException">There was an error invoking a member of the passed-in argument. One or more of the provided arguments might have been destroyed before invoking this function.</exception>
    /// <value>A @Geometry that is a clone of this viewpoint's target, or null if there is no target.</value>
    public CoreGeometry TargetGeometry
    {
      get
      {
        var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Viewpoint_getTargetGeometry), Handle);
        var result = CoreRT_Viewpoint_getTargetGeometry(this, out var errorInfoHandle);
        InteropTrace.Log.EndNativeCall(callId, result, errorInfoHandle);
        // This follows the same order as the camera getter: wrap first so a returned geometry is
        // owned, then keep this alive, then report. A zero handle gives null when the viewpoint
        // has no target.
        var managedResult = CoreGeometry.PrivateCreateFromHandle(result);
        GC.KeepAlive(this);
        Interop.CheckError(errorInfoHandle);
        return managedResult;
      }
    }
    /// <summary>
    /// Provides the Viewpoint's target scale as a double, representing the ratio of the display extent to the real world extent. This value is only used by the Viewpoint's target if it does not contain its own scale value and the Viewpoint is constructed with a Envelope.
    /// </summary>
    /// <value>The viewpoint's target scale as a double, if a scale exists, or 0.0 if there is an error or a scale does not exist, which may be the case if the viewpoint was constructed with a Envelope.</value>
    public double TargetScale
    {
      get
      {
        var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Viewpoint_getTargetScale), Handle);
        var result = CoreRT_Viewpoint_getTargetScale(this, out var errorInfoHandle);
        // TargetScale returns 0.0 both on error and when no scale exists. Callers can tell the two
        // apart only by whether CheckError reports an error.
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
        GC.KeepAlive(this);
        Interop.CheckError(errorInfoHandle);
        return result;
      }
    }
    /// <summary>
    /// Returns a JSON object representation of the JSON data that was not parsed by this object, or null if all JSON data was parsed and there is no unknown JSON data
    /// </summary>
    /// <exception cref="ArgumentException">There was an error parsing the JSON of this object</exception>
    /// <value>A @Dictionary that contains the JSON data that was not parsed by this object.</value>
    [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
    public CoreDictionary UnknownJSON
    {
      get
      {
        var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Viewpoint_getUnknownJSON), Handle);
        var result = CoreRT_Viewpoint_getUnknownJSON(this, out var errorInfoHandle);
        InteropTrace.Log.EndNativeCall(callId, result, errorInfoHandle);
        // A zero handle becomes null here when all JSON was parsed. The dictionary is wrapped
        // before the error check so it is never left unowned.
        var managedResult = CoreDictionary.PrivateCreateFromHandle(result);
        GC.KeepAlive(this);
        Interop.CheckError(errorInfoHandle);
        return managedResult;
      }
    }
    /// <summary>
    /// Returns a JSON object representation of the JSON data that is valid, but not supported, or null if there is no unsupported JSON
    /// </summary>
    /// <exception cref="ArgumentException">There was an error parsing the JSON of this object</exception>
    /// <value>A @Dictionary that contains the JSOn data that is valid, but not supported by this object.</value>
    [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
    public CoreDictionary UnsupportedJSON
    {
      get
      {
        var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Viewpoint_getUnsupportedJSON), Handle);
        var result = CoreRT_Viewpoint_getUnsupportedJSON(this, out var errorInfoHandle);
        InteropTrace.Log.EndNativeCall(callId, result, errorInfoHandle);
        // This has the same ownership order as UnknownJSON. A null result means there is no
        // unsupported JSON.
        var managedResult = CoreDictionary.PrivateCreateFromHandle(result);
        GC.KeepAlive(this);
        Interop.CheckError(errorInfoHandle);
        return managedResult;
      }
    }
    /// <summary>
    /// Provides the Viewpoint's type. Returns Unknown if there is an error getting the type.
    /// </summary>
    /// <value>The viewpoint's type as an enumerator, or Unknown if there is an error.</value>
    public CoreViewpointType ViewpointType
    {
      get
      {
        var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Viewpoint_getViewpointType), Handle);
        var result = CoreRT_Viewpoint_getViewpointType(this, out var errorInfoHandle);
        // The enum comes back by value, so there is no handle to wrap and the trace receives
        // IntPtr.Zero.
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
        GC.KeepAlive(this);
        Interop.CheckError(errorInfoHandle);
        return result;
      }
    }
    /// <summary>
    /// Reads a Viewpoint from a JSON representation. The geometry is the base JSON element within the Viewpoint. Any nested JSON elements within this Viewpoint will be parsed in this Viewpoint's constructor.
    /// </summary>
    /// <param name="json">A string containing the JSON representation of a Viewpoint.</param>
    /// <exception cref="ArgumentException">Invalid JSON format</exception>
    /// <value>A valid Viewpoint object initialized from its JSON representation.</value>
    public static CoreViewpoint FromJSON(string json)
    {
      // This is a static call with no owning object, so the trace records IntPtr.Zero.
      var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Viewpoint_fromJSON", IntPtr.Zero);
      var result = CoreRT_Viewpoint_fromJSON_Native(Interop.PassStringToCore(json), out var errorInfoHandle);
      InteropTrace.Log.EndNativeCall(callId, result, errorInfoHandle);
      // The handle is wrapped before CheckError, so a non-zero result is never left without an
      // owner. No KeepAlive is needed here because no wrapper object is passed to the native call.
      var managedResult = PrivateCreateFromHandle(result);
      Interop.CheckError(errorInfoHandle);
      return managedResult;
    }
    /// <summary>
    /// Returns the hash value of the viewpoint object.
    /// </summary>
    /// <exception cref="MethodAccessException">The current thread is not the object's owner thread.</exception>
    /// <value>A hash value specific to the object</value>
    public long GetHash()
    {
      var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Viewpoint_getHash), Handle);
      var result = CoreRT_Viewpoint_getHash(this, out var errorInfoHandle);
      // The hash is a plain long with no handle, so IntPtr.Zero is traced as the result.
      InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
      GC.KeepAlive(this);
      Interop.CheckError(errorInfoHandle);
      return result;
    }
    /// <summary>
    /// Checks whether the Viewpoints are the same by value, not by reference. Returns true if the two Viewpoints are equal and false if they are not equal.
    /// </summary>
    /// <param name="otherViewpoint">The Viewpoint to compare this Viewpoint to.</param>
    /// <exception cref="ArgumentException">Some values from the other object failed to be retrieved. Ensure that the other viewpoint has not been destroyed before invoking this function.</exception>
    /// <exception cref="MethodAccessException">The current thread is not the objects' owner thread.</exception>
    /// <value>True if the two Viewpoints are the same by value, false otherwise.</value>
    public bool IsEqual(CoreViewpoint otherViewpoint)
    {
      var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Viewpoint_isEqual), Handle);
      // Any nonzero result counts as true, so both 1 and -1 mean the viewpoints are equal.
      var result = CoreRT_Viewpoint_isEqual(this, otherViewpoint, out var errorInfoHandle) != 0;
      InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
      GC.KeepAlive(this);
      // otherViewpoint is also passed only as a handle. It is kept alive until the comparison has
      // returned, the same as this.
      GC.KeepAlive(otherViewpoint);
      Interop.CheckError(errorInfoHandle);
      return result;
    }
    /// <summary>
    /// Returns a string representation of this object in JSON format
    /// </summary>
    /// <exception cref="ArgumentException">One or more of the values in this object are not supported by Esri ArcGIS.</exception>
    /// <value>A string representation of this object in JSON format</value>
    public string ToJSON()
    {
      var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Viewpoint_toJSON), Handle);
      var result = CoreRT_Viewpoint_toJSON(this, out var errorInfoHandle);
      // The native string is turned into a managed string right after the call, before tracing and
      // the error check. Whatever CheckError then does, the text is already in managed form.
      var managedResult = Interop.ConvertString(result);
      InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
      GC.KeepAlive(this);
      Interop.CheckError(errorInfoHandle);
      return managedResult;
    }
    /// <summary>
    /// ExactSpelling makes the loader look up each entry point by exactly the given name, with no
    /// suffixed variants. Every import reports failure through the trailing error handle, which
    /// callers check only after tracing.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_Viewpoint_createWithCenterPointScale")]
    private static extern IntPtr CoreRT_Viewpoint_createWithCenterPointScale(IntPtr center, double scale, out IntPtr outErrorHandle);
    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_Viewpoint_createWithCenterPointScaleRotation")]
    private static extern IntPtr CoreRT_Viewpoint_createWithCenterPointScaleRotation(IntPtr center, double scale, double rotation, out IntPtr outErrorHandle);
    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_Viewpoint_createWithCenterPointScaleRotationCamera")]
    private static extern IntPtr CoreRT_Viewpoint_createWithCenterPointScaleRotationCamera(IntPtr center, double scale, double rotation, IntPtr camera, out IntPtr outErrorHandle);
    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_Viewpoint_createWithExtent")]
    private static extern IntPtr CoreRT_Viewpoint_createWithExtent(IntPtr targetExtent, out IntPtr outErrorHandle);
    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_Viewpoint_createWithExtentCamera")]
    private static extern IntPtr CoreRT_Viewpoint_createWithExtentCamera(IntPtr targetExtent, IntPtr camera, out IntPtr outErrorHandle);
    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_Viewpoint_createWithExtentRotation")]
    private static extern IntPtr CoreRT_Viewpoint_createWithExtentRotation(IntPtr targetExtent, double rotation, out IntPtr outErrorHandle);
    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_Viewpoint_createWithExtentRotationCamera")]
    private static extern IntPtr CoreRT_Viewpoint_createWithExtentRotationCamera(IntPtr targetExtent, double rotation, IntPtr camera, out IntPtr outErrorHandle);
    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_Viewpoint_createWithLatLongScale")]
    private static extern IntPtr CoreRT_Viewpoint_createWithLatLongScale(double latitude, double longitude, double scale, out IntPtr outErrorHandle);
    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_Viewpoint_createWithLatLongScaleCamera")]
    private static extern IntPtr CoreRT_Viewpoint_createWithLatLongScaleCamera(double latitude, double longitude, double scale, IntPtr camera, out IntPtr outErrorHandle);
    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_Viewpoint_createWithPointScaleCamera")]
    private static extern IntPtr CoreRT_Viewpoint_createWithPointScaleCamera(IntPtr center, double scale, IntPtr camera, out IntPtr outErrorHandle);
    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_Viewpoint_destroy")]
    private static extern void CoreRT_Viewpoint_destroy(IntPtr thisHandle, out IntPtr outErrorHandle);
    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_Viewpoint_getCamera")]
    private static extern IntPtr CoreRT_Viewpoint_getCamera(IntPtr thisHandle, out IntPtr outErrorHandle);
    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_Viewpoint_getHash")]
    private static extern long CoreRT_Viewpoint_getHash(IntPtr thisHandle, out IntPtr outErrorHandle);
    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_Viewpoint_getRotation")]
    private static extern double CoreRT_Viewpoint_getRotation(IntPtr thisHandle, out IntPtr outErrorHandle);
    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_Viewpoint_getTargetGeometry")]
    private static extern IntPtr CoreRT_Viewpoint_getTargetGeometry(IntPtr thisHandle, out IntPtr outErrorHandle);
    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_Viewpoint_getTargetScale")]
    private static extern double CoreRT_Viewpoint_getTargetScale(IntPtr thisHandle, out IntPtr outErrorHandle);
    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_Viewpoint_getUnknownJSON")]
    [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
    private static extern IntPtr CoreRT_Viewpoint_getUnknownJSON(IntPtr thisHandle, out IntPtr outErrorHandle);
    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_Viewpoint_getUnsupportedJSON")]
    [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
    private static extern IntPtr CoreRT_Viewpoint_getUnsupportedJSON(IntPtr thisHandle, out IntPtr outErrorHandle);
    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_Viewpoint_getViewpointType")]
    private static extern CoreViewpointType CoreRT_Viewpoint_getViewpointType(IntPtr thisHandle, out IntPtr outErrorHandle);
    /// <summary>
    /// The result is read as a one-byte signed value instead of bool, whose default marshalling is
    /// a four-byte BOOL. IsEqual treats any nonzero byte as equal.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_Viewpoint_isEqual")]
    private static extern sbyte CoreRT_Viewpoint_isEqual(IntPtr thisHandle, IntPtr otherViewpoint, out IntPtr outErrorHandle);
    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_Viewpoint_toJSON")]
    private static extern CoreInteropString CoreRT_Viewpoint_toJSON(IntPtr thisHandle, out IntPtr outErrorHandle);
    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_Viewpoint_fromJSON")]
    internal static extern IntPtr CoreRT_Viewpoint_fromJSON_Native([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string jsonNative, out IntPtr outErrorHandle);
    /// <summary>
    /// This is the only constructor that stores a handle directly. The public constructors start
    /// here with IntPtr.Zero and call SetHandle after the native create. PrivateCreateFromHandle
    /// uses it for handles returned by native calls.
    /// </summary>
    private CoreViewpoint(IntPtr handle) : base(handle)
    {
    }
    /// <inheritdoc/>
    /// <exception cref="MethodAccessException">The current thread is not the object's owner thread.</exception>
    protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
    {
      var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Viewpoint_destroy), Handle);
      // The error slot is the caller's pointer. A failure during destroy is written straight into
      // it rather than into a local that would then have to be copied.
      CoreRT_Viewpoint_destroy(this, out *errorInfoHandle);
      // This only traces the value of Handle that was passed to destroy. The native object behind
      // it must not be used after this point.
      InteropTrace.Log.HandleDestroyed(callId, Handle);
    }
    protected override void DisposeCallbacks()
    {
    }
    /// <summary>
    /// A zero handle maps to null rather than to a wrapper holding no object. Because of this the
    /// getters return null for an absent camera, geometry or dictionary, and FromJSON returns null
    /// for a zero result.
    /// </summary>
    internal static CoreViewpoint PrivateCreateFromHandle(IntPtr handle)
    {
      CoreViewpoint managedResult = null;
      if (handle != IntPtr.Zero)
      {
        managedResult = new CoreViewpoint(handle);
      }
      return managedResult;
    }
    /// <summary>
    /// Unlike PrivateCreateFromHandle there is no zero test here, so a zero handle still produces a
    /// wrapper.
    /// </summary>
    internal static CoreViewpoint PrivateCreateFromHandleInternal_CoreViewpoint(IntPtr handle)
    {
      CoreViewpoint managedResult = new CoreViewpoint(handle);
      return managedResult;
    }
  }
}
