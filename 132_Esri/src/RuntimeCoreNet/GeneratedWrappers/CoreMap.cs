#pragma warning disable 1573, 1591

using System;
using System.Runtime.InteropServices;
using System.Linq;
using System.Net.Http.Json;
using System.Text.Json;
using System.Text.Json.Serialization;

using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.UtilityNetworks;


namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    ///  A map contains a set of operational layers and a basemap that is drawn within a specific spatial reference.
    /// </summary>
    internal sealed partial class CoreMap : CoreGeoModel, ICoreJSONSerializable
    {
#region Non-public Methods

/// <summary>
/// Every native entry point below takes the same final argument, a pointer to an error-handle slot
/// that the caller zeroes first. The wrappers treat a nonzero value in that slot after the call as
/// a reported failure. SetLastError is false, so no OS last-error value is captured after these
/// calls. This one returns an sbyte rather than a bool, and CanSaveWithoutForce converts it.
/// </summary>
[LibraryImport("RuntimeCoreNet200_8_2.dll", SetLastError = false)]
private static unsafe partial sbyte CoreRT_Map_canSaveWithoutForce(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

/// <summary>
/// Creates an empty native map and returns its handle, which the parameterless constructor stores
/// with SetHandle.
/// </summary>
[LibraryImport("RuntimeCoreNet200_8_2.dll", SetLastError = false)]
private static unsafe partial System.IntPtr CoreRT_Map_create(System.IntPtr* outErrorHandle);

/// <summary>
/// The basemap argument is the raw handle of a managed basemap wrapper, or IntPtr.Zero when the
/// caller passed null.
/// </summary>
[LibraryImport("RuntimeCoreNet200_8_2.dll", SetLastError = false)]
private static unsafe partial System.IntPtr CoreRT_Map_createWithBasemap(System.IntPtr basemap, System.IntPtr* outErrorHandle);

/// <summary>
/// The basemap style enum crosses the boundary by value, so no object handle or keep-alive is
/// needed for it.
/// </summary>
[LibraryImport("RuntimeCoreNet200_8_2.dll", SetLastError = false)]
private static unsafe partial System.IntPtr CoreRT_Map_createWithBasemapStyle(CoreBasemapStyle basemapStyle, System.IntPtr* outErrorHandle);

[LibraryImport("RuntimeCoreNet200_8_2.dll", SetLastError = false)]
private static unsafe partial System.IntPtr CoreRT_Map_createWithItem(System.IntPtr item, System.IntPtr* outErrorHandle);

[LibraryImport("RuntimeCoreNet200_8_2.dll", SetLastError = false)]
private static unsafe partial System.IntPtr CoreRT_Map_createWithSpatialReference(System.IntPtr spatialReference, System.IntPtr* outErrorHandle);

/// <summary>
/// Getters that return System.IntPtr hand back native object handles. The matching properties wrap
/// these handles with the target type's PrivateCreateFromHandle.
/// </summary>
[LibraryImport("RuntimeCoreNet200_8_2.dll", SetLastError = false)]
private static unsafe partial System.IntPtr CoreRT_Map_getBackgroundColor(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

[LibraryImport("RuntimeCoreNet200_8_2.dll", SetLastError = false)]
private static unsafe partial System.IntPtr CoreRT_Map_getIndoorPositioningDefinition(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

[LibraryImport("RuntimeCoreNet200_8_2.dll", SetLastError = false)]
private static unsafe partial System.IntPtr CoreRT_Map_getMaxExtent(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

/// <summary>
/// Scale getters and setters exchange plain doubles, so their results need no wrapping.
/// </summary>
[LibraryImport("RuntimeCoreNet200_8_2.dll", SetLastError = false)]
private static unsafe partial double CoreRT_Map_getMaxScale(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

[LibraryImport("RuntimeCoreNet200_8_2.dll", SetLastError = false)]
private static unsafe partial double CoreRT_Map_getMinScale(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

/// <summary>
/// Returns the handle of a native task rather than the configurations themselves.
/// GetNamedTraceConfigurationsFromUtilityNetworkAsync wraps that handle as a CoreTask.
/// </summary>
[LibraryImport("RuntimeCoreNet200_8_2.dll", SetLastError = false)]
private static unsafe partial System.IntPtr CoreRT_Map_getNamedTraceConfigurationsFromUtilityNetworkAsync(System.IntPtr thisHandle, System.IntPtr utilityNetwork, System.IntPtr* outErrorHandle);

[LibraryImport("RuntimeCoreNet200_8_2.dll", SetLastError = false)]
private static unsafe partial System.IntPtr CoreRT_Map_getOfflineSettings(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

[LibraryImport("RuntimeCoreNet200_8_2.dll", SetLastError = false)]
private static unsafe partial double CoreRT_Map_getReferenceScale(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

/// <summary>
/// Returns the source-type enum by value, which the internal SourceType property passes straight
/// through.
/// </summary>
[LibraryImport("RuntimeCoreNet200_8_2.dll", SetLastError = false)]
private static unsafe partial CoreMapSourceType CoreRT_Map_getSourceType(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

/// <summary>
/// Returns a CoreInteropString, which the URI getter converts to a managed string with
/// Interop.ConvertString.
/// </summary>
[LibraryImport("RuntimeCoreNet200_8_2.dll", SetLastError = false)]
private static unsafe partial CoreInteropString CoreRT_Map_getURI(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

/// <summary>
/// The Obsolete attribute here matches the one on the UnknownJSON property that calls this entry
/// point. Its message points callers to ToJSON for the full JSON.
/// </summary>
[LibraryImport("RuntimeCoreNet200_8_2.dll", SetLastError = false)]
[Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
private static unsafe partial System.IntPtr CoreRT_Map_getUnknownJSON(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

[LibraryImport("RuntimeCoreNet200_8_2.dll", SetLastError = false)]
[Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
private static unsafe partial System.IntPtr CoreRT_Map_getUnsupportedJSON(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

[LibraryImport("RuntimeCoreNet200_8_2.dll", SetLastError = false)]
private static unsafe partial System.IntPtr CoreRT_Map_getUtilityNetworks(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

[LibraryImport("RuntimeCoreNet200_8_2.dll", SetLastError = false)]
private static unsafe partial void CoreRT_Map_setBackgroundColor(System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);

[LibraryImport("RuntimeCoreNet200_8_2.dll", SetLastError = false)]
private static unsafe partial void CoreRT_Map_setMaxExtent(System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);

[LibraryImport("RuntimeCoreNet200_8_2.dll", SetLastError = false)]
private static unsafe partial void CoreRT_Map_setMaxScale(System.IntPtr thisHandle, double value, System.IntPtr* outErrorHandle);

[LibraryImport("RuntimeCoreNet200_8_2.dll", SetLastError = false)]
private static unsafe partial void CoreRT_Map_setMinScale(System.IntPtr thisHandle, double value, System.IntPtr* outErrorHandle);

[LibraryImport("RuntimeCoreNet200_8_2.dll", SetLastError = false)]
private static unsafe partial void CoreRT_Map_setReferenceScale(System.IntPtr thisHandle, double value, System.IntPtr* outErrorHandle);

/// <summary>
/// Takes the handle of a CoreVector wrapper, which replaces the map's utility network collection
/// through the UtilityNetworks setter.
/// </summary>
[LibraryImport("RuntimeCoreNet200_8_2.dll", SetLastError = false)]
private static unsafe partial void CoreRT_Map_setUtilityNetworks(System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);

/// <summary>
/// Serializes the whole map. ToJSON converts the returned interop string.
/// </summary>
[LibraryImport("RuntimeCoreNet200_8_2.dll", SetLastError = false)]
private static unsafe partial CoreInteropString CoreRT_Map_toJSON(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
/// <summary>
/// These two entry points take the managed string directly and marshal it as a null-terminated
/// UTF-8 buffer for the length of the call. nint is the same type as System.IntPtr, so their
/// results feed SetHandle and PrivateCreateFromHandle unchanged.
/// </summary>
[LibraryImport("RuntimeCoreNet200_8_2.dll", SetLastError = false)]
private static unsafe partial nint CoreRT_Map_createWithURI([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string uri, nint* outErrorHandle);
[LibraryImport("RuntimeCoreNet200_8_2.dll", SetLastError = false)]
private static unsafe partial nint CoreRT_Map_fromJSON([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string json, nint* outErrorHandle);



#endregion
#region public Constructors

              /// <summary>
              /// Hands a raw handle to the base class. The public constructors call this with
              /// IntPtr.Zero and attach the real handle later through SetHandle.
              /// </summary>
              private CoreMap(System.IntPtr handle) : base(handle) {

              }

              /// <summary>
              /// Used when the native instance id is already known, so the base class gets both the
              /// handle and its id.
              /// </summary>
              private CoreMap(System.IntPtr handle, long instanceId) : base(handle, instanceId) {

              }
#endregion
#region hidden Constructors

              /// <summary>
              /// Turns a native handle into a managed map, returning null when the handle is
              /// IntPtr.Zero. For a nonzero handle it reads the native instance id and asks the
              /// reference table for an existing wrapper with that handle and id. That wrapper is
              /// reused only if it is a CoreMap; otherwise a new CoreMap is built. For example, two
              /// getters that return the same native map yield the same managed object whenever the
              /// table hands back the CoreMap registered for it.
              /// </summary>
              internal static CoreMap PrivateCreateFromHandle(System.IntPtr handle) {
                   CoreMap wrapper = null;
                   if (handle != System.IntPtr.Zero) {
                   // The instance id is read from the native side, so it identifies the native
                   // object independently of the handle value.
                   long instanceId = CoreGeoModel.GetCoreInstanceId(handle);
                       // The `as CoreMap` cast makes a table entry of another wrapper type count
                       // as a miss, so that case also builds a fresh CoreMap.
                       wrapper = CoreGeoModel.FromReferenceTable(handle, instanceId) as CoreMap ?? new CoreMap(handle, instanceId);
                    }
                   return wrapper;
              }

              /// <summary>
              /// Always builds a new wrapper and skips the reference-table lookup, so the caller
              /// must already know that no wrapper exists for this handle and id.
              /// </summary>
              internal static CoreMap PrivateCreateFromHandleInternal_CoreMap(System.IntPtr handle, long instanceId) {
                  return new CoreMap(handle, instanceId);
              }
#endregion
#region Constructors

        /// <summary>
        ///  Creates a new map.
        /// </summary>
        public unsafe CoreMap() : this(System.IntPtr.Zero) 
        {
          // The error slot starts at zero; the native call writes a nonzero error handle into it
          // only when it reports a failure.
          System.IntPtr __outErrorHandle_native = System.IntPtr.Zero;
           // The call id returned here pairs this trace entry with the EndNativeCall below.
           // IntPtr.Zero is passed because no map handle exists yet.
           long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Map_create", System.IntPtr.Zero);
          // Replaces the zero handle set by the chained constructor with the handle of the new
          // native map.
          SetHandle(CoreRT_Map_create(&__outErrorHandle_native));

          // Logs the new Handle and the error slot together, so the trace records failed creations
          // too.
          InteropTrace.Log.EndNativeCall(callId, Handle, __outErrorHandle_native);
          // On a reported error the half-built wrapper is disposed before Interop.CheckError, so
          // it is already released if control leaves the constructor at the error check.
          if (__outErrorHandle_native != System.IntPtr.Zero) {
              Dispose();
          }

          Interop.CheckError(__outErrorHandle_native);
          // Registration runs only when CheckError returns normally, so a failed creation is never
          // registered.
          RegisterInstance(Handle);
        }

        /// <summary>
        ///  Returns a new Map with the specified Basemap defining its basemapItem.
        /// </summary>
        public unsafe CoreMap(CoreBasemap basemap) : this(System.IntPtr.Zero) 
        {
          System.IntPtr __outErrorHandle_native = System.IntPtr.Zero;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Map_createWithBasemap", System.IntPtr.Zero);
          // A null basemap, or one that is not a CoreWrapperBase, fails the `is` test and passes
          // IntPtr.Zero. The native side decides how to handle that.
          SetHandle(CoreRT_Map_createWithBasemap((basemap is CoreWrapperBase) ? ((CoreWrapperBase)basemap).Handle : System.IntPtr.Zero, &__outErrorHandle_native));
           InteropTrace.Log.EndNativeCall(callId, Handle, __outErrorHandle_native);
          // Keeps the managed basemap reachable until the native call has finished with its raw
          // handle, so the garbage collector cannot finalize it mid-call. The same reasoning
          // applies to every GC.KeepAlive below.
          GC.KeepAlive(basemap);
          if (__outErrorHandle_native != System.IntPtr.Zero) {
              Dispose();
          }

          Interop.CheckError(__outErrorHandle_native);
          RegisterInstance(Handle);
        }

        /// <summary>
        ///  Returns a new Map with a basemap of the specified basemap style.
        /// </summary>
        public unsafe CoreMap(CoreBasemapStyle basemapStyle) : this(System.IntPtr.Zero) 
        {
          System.IntPtr __outErrorHandle_native = System.IntPtr.Zero;
           long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Map_createWithBasemapStyle", System.IntPtr.Zero);
          // Creation by style passes only an enum, so this constructor has no GC.KeepAlive for an
          // argument.
          SetHandle(CoreRT_Map_createWithBasemapStyle(basemapStyle, &__outErrorHandle_native));

            InteropTrace.Log.EndNativeCall(callId, Handle, __outErrorHandle_native);
          if (__outErrorHandle_native != System.IntPtr.Zero) {
              Dispose();
          }

          Interop.CheckError(__outErrorHandle_native);
          RegisterInstance(Handle);
        }

        /// <summary>
        ///  Returns a new Map with the specified portal item defining its itemInfo.
        /// </summary>
        public unsafe CoreMap(CoreItem item) : this(System.IntPtr.Zero) 
        {
          System.IntPtr __outErrorHandle_native = System.IntPtr.Zero;
           long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Map_createWithItem", System.IntPtr.Zero);
          // As with the basemap, a null item is sent as IntPtr.Zero.
          SetHandle(CoreRT_Map_createWithItem((item is CoreWrapperBase) ? ((CoreWrapperBase)item).Handle : System.IntPtr.Zero, &__outErrorHandle_native));
           InteropTrace.Log.EndNativeCall(callId, Handle, __outErrorHandle_native);
          // Keeps the item wrapper alive until the creation call has used its handle.
          GC.KeepAlive(item);
          if (__outErrorHandle_native != System.IntPtr.Zero) {
              Dispose();
          }

          Interop.CheckError(__outErrorHandle_native);
          RegisterInstance(Handle);
        }

        /// <summary>
        ///  Returns a new Map with the given Spatial Reference.
        /// 
        /// If the given SpatialReference has a well-known ID (wkid) in the set of known Spatial References,
        /// a basemap will be applied for that Spatial Reference.  If not, the Map will have no basemap.
        /// </summary>
        /// <since>100.0</since>
        public unsafe CoreMap(CoreSpatialReference spatialReference) : this(System.IntPtr.Zero) 
        {
          System.IntPtr __outErrorHandle_native = System.IntPtr.Zero;
             long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Map_createWithSpatialReference", System.IntPtr.Zero);
          // A null spatial reference becomes IntPtr.Zero.
          SetHandle(CoreRT_Map_createWithSpatialReference((spatialReference is CoreWrapperBase) ? ((CoreWrapperBase)spatialReference).Handle : System.IntPtr.Zero, &__outErrorHandle_native));
           InteropTrace.Log.EndNativeCall(callId, Handle, __outErrorHandle_native);
          // Keeps the spatial reference wrapper alive past the native call that reads its handle.
          GC.KeepAlive(spatialReference);
          if (__outErrorHandle_native != System.IntPtr.Zero) {
              Dispose();
          }

          Interop.CheckError(__outErrorHandle_native);
          RegisterInstance(Handle);
        }

        /// <summary>
        ///  Creates a Map from the specified URI. 
        /// </summary>
        public unsafe CoreMap(System.String uri) : this(System.IntPtr.Zero) 
        {
          System.IntPtr __outErrorHandle_native = System.IntPtr.Zero;
           long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Map_createWithURI", System.IntPtr.Zero);
          // The URI string passes through Interop.PassStringToCore and then the UTF-8 marshaller
          // of CoreRT_Map_createWithURI. No wrapper handle is involved, so nothing needs keeping
          // alive afterwards.
          SetHandle(CoreRT_Map_createWithURI(Interop.PassStringToCore(uri), &__outErrorHandle_native));
           InteropTrace.Log.EndNativeCall(callId, Handle, __outErrorHandle_native);
          // Same dispose-then-check order as the other constructors, so a failed URI creation
          // leaves no live wrapper behind.
          if (__outErrorHandle_native != System.IntPtr.Zero) {
              Dispose();
          }

          Interop.CheckError(__outErrorHandle_native);
          RegisterInstance(Handle);
        }
#endregion
#region Properties

        /// <summary>
        ///  Returns the URI used to create the map.
        /// </summary>
        public unsafe System.String URI {
          // The `this is CoreWrapperBase` test repeated in every member picks this wrapper's
          // Handle, falling back to IntPtr.Zero if the object is not a CoreWrapperBase.
          get {
            System.IntPtr __outErrorHandle_native = System.IntPtr.Zero;
             long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Map_getURI", this.Handle);
            // The interop string is converted to managed text before the error slot is checked.
            System.String __result = Interop.ConvertString(CoreRT_Map_getURI((this is CoreWrapperBase) ? ((CoreWrapperBase)this).Handle : System.IntPtr.Zero, &__outErrorHandle_native));

             // Value-returning getters log IntPtr.Zero as the result, because no object handle is
             // produced.
             InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
            return __result;
          }
        }

        /// <summary>
        ///  Gets/sets the color of the background. If set to transparent (the default), it will be drawn as black if there is no basemap.
        /// </summary>
        public unsafe CoreColor BackgroundColor {
          get {
            System.IntPtr __outErrorHandle_native = System.IntPtr.Zero;
             long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Map_getBackgroundColor", this.Handle);
            // Receives a native color handle that is wrapped below.
            System.IntPtr __handle_native = CoreRT_Map_getBackgroundColor((this is CoreWrapperBase) ? ((CoreWrapperBase)this).Handle : System.IntPtr.Zero, &__outErrorHandle_native);
             InteropTrace.Log.EndNativeCall(callId, __handle_native, __outErrorHandle_native);
            // The wrapper is created from the returned handle before CheckError runs, so a
            // reported error is only raised after wrapping.
            CoreColor __result = CoreColor.PrivateCreateFromHandle(__handle_native);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
            return __result;
          }
          set {
            System.IntPtr __outErrorHandle_native = System.IntPtr.Zero;
             long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Map_setBackgroundColor", Handle);
            // The new color's handle is taken from value, so assigning null sends IntPtr.Zero to
            // the native setter.
            CoreRT_Map_setBackgroundColor((this is CoreWrapperBase) ? ((CoreWrapperBase)this).Handle : System.IntPtr.Zero, (value is CoreWrapperBase) ? ((CoreWrapperBase)value).Handle : System.IntPtr.Zero, &__outErrorHandle_native);

              InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            GC.KeepAlive(this);
            // Both the map and the assigned color stay reachable until the setter has finished
            // with their raw handles.
            GC.KeepAlive(value);
            Interop.CheckError(__outErrorHandle_native);
          }
        }

        /// <summary>
        ///  The map's indoor positioning definition.
        /// </summary>
        /// <remarks>
        /// This property will be null, if the map does not provide an indoor positioning definition.
        /// </remarks>
        public unsafe CoreIndoorPositioningDefinition IndoorPositioningDefinition {
          get {
            System.IntPtr __outErrorHandle_native = System.IntPtr.Zero;
             long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Map_getIndoorPositioningDefinition", this.Handle);
            // Per the remarks, a map without an indoor positioning definition yields a null result
            // from this getter.
            System.IntPtr __handle_native = CoreRT_Map_getIndoorPositioningDefinition((this is CoreWrapperBase) ? ((CoreWrapperBase)this).Handle : System.IntPtr.Zero, &__outErrorHandle_native);
             InteropTrace.Log.EndNativeCall(callId, __handle_native, __outErrorHandle_native);
            CoreIndoorPositioningDefinition __result = CoreIndoorPositioningDefinition.PrivateCreateFromHandle(__handle_native);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
            return __result;
          }
        }

        /// <summary>
        ///  Gets/sets a predefined extent for the map. The user cannot pan or
        /// zoom beyond the boundaries of this extent.
        /// </summary>
        public unsafe CoreEnvelope MaxExtent {
          get {
            System.IntPtr __outErrorHandle_native = System.IntPtr.Zero;
             long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Map_getMaxExtent", this.Handle);
            // Returns the handle of the envelope that bounds panning and zooming.
            System.IntPtr __handle_native = CoreRT_Map_getMaxExtent((this is CoreWrapperBase) ? ((CoreWrapperBase)this).Handle : System.IntPtr.Zero, &__outErrorHandle_native);
             InteropTrace.Log.EndNativeCall(callId, __handle_native, __outErrorHandle_native);
            CoreEnvelope __result = CoreEnvelope.PrivateCreateFromHandle(__handle_native);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
            return __result;
          }
          set {
            System.IntPtr __outErrorHandle_native = System.IntPtr.Zero;
             long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Map_setMaxExtent", Handle);
            // Assigning null sends IntPtr.Zero as the extent handle.
            CoreRT_Map_setMaxExtent((this is CoreWrapperBase) ? ((CoreWrapperBase)this).Handle : System.IntPtr.Zero, (value is CoreWrapperBase) ? ((CoreWrapperBase)value).Handle : System.IntPtr.Zero, &__outErrorHandle_native);
             InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(__outErrorHandle_native);
          }
        }

        /// <summary>
        ///  Gets/sets the maximum scale allowed for the map.
        /// </summary>
        public unsafe double MaxScale {
          get {
            System.IntPtr __outErrorHandle_native = System.IntPtr.Zero;
             long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Map_getMaxScale", this.Handle);
            // The scale is returned as a plain double, so only this wrapper needs to be kept
            // alive.
            double __result = CoreRT_Map_getMaxScale((this is CoreWrapperBase) ? ((CoreWrapperBase)this).Handle : System.IntPtr.Zero, &__outErrorHandle_native);
             InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
            return __result;
          }
          set {
            System.IntPtr __outErrorHandle_native = System.IntPtr.Zero;
             long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Map_setMaxScale", Handle);
            // The value goes to native code as a double, without any range check on the managed
            // side.
            CoreRT_Map_setMaxScale((this is CoreWrapperBase) ? ((CoreWrapperBase)this).Handle : System.IntPtr.Zero, value, &__outErrorHandle_native);
             InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
          }
        }

        /// <summary>
        ///  Gets/sets the minimum scale allowed for the map.
        /// </summary>
        public unsafe double MinScale {
          get {
            System.IntPtr __outErrorHandle_native = System.IntPtr.Zero;
             long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Map_getMinScale", this.Handle);
            // Same pattern as MaxScale: a plain double result, with only the map kept alive.
            double __result = CoreRT_Map_getMinScale((this is CoreWrapperBase) ? ((CoreWrapperBase)this).Handle : System.IntPtr.Zero, &__outErrorHandle_native);
             InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
            return __result;
          }
          set {
            System.IntPtr __outErrorHandle_native = System.IntPtr.Zero;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Map_setMinScale", Handle);
            // Any bounds on the minimum scale are left to the native setter. Failures surface
            // through the error slot.
            CoreRT_Map_setMinScale((this is CoreWrapperBase) ? ((CoreWrapperBase)this).Handle : System.IntPtr.Zero, value, &__outErrorHandle_native);
             InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
          }
        }

        /// <summary>
        ///  Represents the configuration information for using basemaps for offline map areas in a map.
        /// </summary>
        public unsafe CoreOfflineSettings OfflineSettings {
          get {
            System.IntPtr __outErrorHandle_native = System.IntPtr.Zero;
             long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Map_getOfflineSettings", this.Handle);
            // Returns the handle of the offline settings object, which is wrapped below.
            System.IntPtr __handle_native = CoreRT_Map_getOfflineSettings((this is CoreWrapperBase) ? ((CoreWrapperBase)this).Handle : System.IntPtr.Zero, &__outErrorHandle_native);
             InteropTrace.Log.EndNativeCall(callId, __handle_native, __outErrorHandle_native);
            CoreOfflineSettings __result = CoreOfflineSettings.PrivateCreateFromHandle(__handle_native);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
            return __result;
          }
        }

        /// <summary>
        ///  Gets/sets the reference scale of the map. The reference scale of a map is
        /// the map denominator at which objects in the map display at their true sizes or
        /// true lengths. For example, a single line symbol with a width of 10 will display
        /// 10 device-independent pixels (DIPs) on screen when the map's scale is at the
        /// reference scale (for example 1:1,000). If the map's scale increases, say to
        /// 1:500, the lines will display as 20 DIPs, while if the map's scale decreases,
        /// say to 1:2,000, the lines will display as 5 DIPs on screen. This property is
        /// important for certain visualziations within the map, such as map symbols or
        /// smart annotation. If no reference scale is given, map symbols and annotation
        /// will not honor true size or scale. 
        /// </summary>
        /// <remarks>
        /// Setting the value to 0.0 (which is the default) disables the reference scale.
        /// </remarks>
        public unsafe double ReferenceScale {
          get {
            System.IntPtr __outErrorHandle_native = System.IntPtr.Zero;
             long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Map_getReferenceScale", this.Handle);
            // Per the remarks, 0.0 means the reference scale is disabled. Following the worked
            // example in the summary, at scale 1:500 with a reference scale of 1,000, a 10-DIP
            // line draws at 10 × 1000 / 500 = 20 DIPs.
            double __result = CoreRT_Map_getReferenceScale((this is CoreWrapperBase) ? ((CoreWrapperBase)this).Handle : System.IntPtr.Zero, &__outErrorHandle_native);
             InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
            return __result;
          }
          set {
            System.IntPtr __outErrorHandle_native = System.IntPtr.Zero;
             long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Map_setReferenceScale", Handle);
            // Passing 0.0 turns the reference scale off again.
            CoreRT_Map_setReferenceScale((this is CoreWrapperBase) ? ((CoreWrapperBase)this).Handle : System.IntPtr.Zero, value, &__outErrorHandle_native);

              InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
          }
        }

        /// <summary>
        ///  The type of source used to create this Map (item, portal item, general-purpose uri, new).
        /// </summary>
        internal unsafe CoreMapSourceType SourceType {
          get {
            System.IntPtr __outErrorHandle_native = System.IntPtr.Zero;
             long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Map_getSourceType", this.Handle);
            // The enum value is returned as received from native code.
            CoreMapSourceType __result = CoreRT_Map_getSourceType((this is CoreWrapperBase) ? ((CoreWrapperBase)this).Handle : System.IntPtr.Zero, &__outErrorHandle_native);
             InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
            return __result;
          }
        }

        /// <summary>
        ///  Gets the unknown properties from the JSON used to create this map.
        /// </summary>
        [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        public unsafe CoreDictionary UnknownJSON {
          get {
            System.IntPtr __outErrorHandle_native = System.IntPtr.Zero;
             long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Map_getUnknownJSON", this.Handle);
            // Wraps the native dictionary of unknown JSON properties as a CoreDictionary.
            System.IntPtr __handle_native = CoreRT_Map_getUnknownJSON((this is CoreWrapperBase) ? ((CoreWrapperBase)this).Handle : System.IntPtr.Zero, &__outErrorHandle_native);
             InteropTrace.Log.EndNativeCall(callId, __handle_native, __outErrorHandle_native);
            CoreDictionary __result = CoreDictionary.PrivateCreateFromHandle(__handle_native);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
            return __result;
          }
        }

        /// <summary>
        ///  Gets the unsupported items JSON used to create this map.
        /// </summary>
        [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        public unsafe CoreDictionary UnsupportedJSON {
          get {
            System.IntPtr __outErrorHandle_native = System.IntPtr.Zero;
             long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Map_getUnsupportedJSON", this.Handle);
            // Same as UnknownJSON, but for the unsupported-items dictionary.
            System.IntPtr __handle_native = CoreRT_Map_getUnsupportedJSON((this is CoreWrapperBase) ? ((CoreWrapperBase)this).Handle : System.IntPtr.Zero, &__outErrorHandle_native);
             InteropTrace.Log.EndNativeCall(callId, __handle_native, __outErrorHandle_native);
            CoreDictionary __result = CoreDictionary.PrivateCreateFromHandle(__handle_native);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
            return __result;
          }
        }

        /// <summary>
        ///  Gets/sets the collection of UtilityNetworks used in a Map.
        /// </summary>
        public unsafe CoreVector UtilityNetworks {
          get {
            System.IntPtr __outErrorHandle_native = System.IntPtr.Zero;
             long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Map_getUtilityNetworks", this.Handle);
            // Returns the handle of the native collection of utility networks.
            System.IntPtr __handle_native = CoreRT_Map_getUtilityNetworks((this is CoreWrapperBase) ? ((CoreWrapperBase)this).Handle : System.IntPtr.Zero, &__outErrorHandle_native);
             InteropTrace.Log.EndNativeCall(callId, __handle_native, __outErrorHandle_native);
            // The collection comes back as an untyped CoreVector; the elements are not checked
            // here.
            CoreVector __result = CoreVector.PrivateCreateFromHandle(__handle_native);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
            return __result;
          }
          set {
            System.IntPtr __outErrorHandle_native = System.IntPtr.Zero;
             long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Map_setUtilityNetworks", Handle);
            // A null value passes IntPtr.Zero in place of a vector handle.
            CoreRT_Map_setUtilityNetworks((this is CoreWrapperBase) ? ((CoreWrapperBase)this).Handle : System.IntPtr.Zero, (value is CoreWrapperBase) ? ((CoreWrapperBase)value).Handle : System.IntPtr.Zero, &__outErrorHandle_native);
             InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(__outErrorHandle_native);
          }
        }
#endregion
#region Public Methods

        /// <summary>
        ///  When true, the Map can be saved without force and or overwrite.
        /// </summary>
        internal unsafe bool CanSaveWithoutForce() {
          System.IntPtr __outErrorHandle_native = System.IntPtr.Zero;
           long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Map_canSaveWithoutForce", this.Handle);
          // The sbyte result counts as true when it is nonzero: 1 gives true, 0 gives false, and
          // -1 also gives true.
          System.Boolean __result = CoreRT_Map_canSaveWithoutForce((this is CoreWrapperBase) ? ((CoreWrapperBase)this).Handle : System.IntPtr.Zero, &__outErrorHandle_native) != 0;
           InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
          GC.KeepAlive(this);
          Interop.CheckError(__outErrorHandle_native);
          return __result;
        }

        /// <summary>
        ///  Creates a map from the JSON.
        /// </summary>
        public static unsafe CoreMap FromJSON(System.String json) {
          // Static factory, so there is no wrapper handle to pass and no wrapper to keep alive.
          System.IntPtr __outErrorHandle_native = System.IntPtr.Zero;
             long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Map_fromJSON", System.IntPtr.Zero);
          // The result goes through PrivateCreateFromHandle, so a zero handle from the parser
          // yields null. A map already known to the reference table comes back as its existing
          // wrapper.
          CoreMap __result = PrivateCreateFromHandle(CoreRT_Map_fromJSON(Interop.PassStringToCore(json), &__outErrorHandle_native));

          // Logs the wrapped map's Handle, or IntPtr.Zero when the result is null.
          InteropTrace.Log.EndNativeCall(callId, __result is CoreWrapperBase ? ((CoreWrapperBase)__result).Handle :
                                                                                  System.IntPtr.Zero, __outErrorHandle_native);
          // The error is checked after wrapping, so any handle that came back is already wrapped
          // when an error is raised.
          Interop.CheckError(__outErrorHandle_native);
          return __result;
        }

        /// <summary>
        ///  An asynchronous operation to return the TraceConfigurations from the given UtilityNetwork.
        /// </summary>
        public unsafe CoreTask GetNamedTraceConfigurationsFromUtilityNetworkAsync(CoreUtilityNetwork utilityNetwork) {
                // The map is rooted with a GCHandle, not GC.KeepAlive, because the native task
                // keeps working after this method returns.
                System.IntPtr __outErrorHandle_native = System.IntPtr.Zero;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Map_getNamedTraceConfigurationsFromUtilityNetworkAsync", this.Handle);
            // Allocated before the native call, so the map is rooted from the moment the task can
            // start until the task completes or the handle is freed below.
            GCHandle thisHandle =  GCHandle.Alloc(this);
          System.IntPtr __result = CoreRT_Map_getNamedTraceConfigurationsFromUtilityNetworkAsync((this is CoreWrapperBase) ? ((CoreWrapperBase)this).Handle : System.IntPtr.Zero, (utilityNetwork is CoreWrapperBase) ? ((CoreWrapperBase)utilityNetwork).Handle : System.IntPtr.Zero, &__outErrorHandle_native);

            InteropTrace.Log.EndNativeCall(callId, __result, __outErrorHandle_native);
          // A zero task handle makes result null, which takes the immediate-free path below.
          CoreTask result = CoreTask.PrivateCreateFromHandle(__result);
          GC.KeepAlive(utilityNetwork);

          if (result != null) {
            // The handler variable is assigned null first so the lambda can refer to itself and
            // unsubscribe.
            EventHandler completedHandler = null;
            completedHandler = (object o, EventArgs e) =>
            {
              // Unsubscribing first means the handler runs its cleanup at most once per
              // subscription, even if Completed fires again.
              result.Completed -= completedHandler;
              // The IsAllocated check guards against freeing a GCHandle that has already been
              // released.
              if (thisHandle.IsAllocated) 
                thisHandle.Free();
            };
            result.Completed += completedHandler;
          }
          else if (thisHandle.IsAllocated)
            thisHandle.Free();

          // The GCHandle is passed to Interop.CheckError along with the error slot and a true
          // flag, so the error path also receives the root taken for this call.
          Interop.CheckError(__outErrorHandle_native, true, thisHandle);
          return result;
        }

        /// <summary>
        ///  Serializes the object's data to a JSON formatted string.
        /// </summary>
        public unsafe System.String ToJSON() {
          System.IntPtr __outErrorHandle_native = System.IntPtr.Zero;
             long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Map_toJSON", Handle);
          // Serializes the native map and converts the returned interop string to a managed
          // string.
          System.String __result = Interop.ConvertString(CoreRT_Map_toJSON((this is CoreWrapperBase) ? ((CoreWrapperBase)this).Handle : System.IntPtr.Zero, &__outErrorHandle_native));

             // Logs IntPtr.Zero as the result, because a string rather than an object handle comes
             // back.
             InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
          GC.KeepAlive(this);
          Interop.CheckError(__outErrorHandle_native);
          return __result;
        }
#endregion
    }
}
