/*
 * Wraps native KML objects (a layer, a line style, a 3D model, a multi-geometry and a multi-track)
 * as managed classes that hold a native handle and forward every property and constructor to a
 * native entry point. Every call follows one sequence: start an InteropTrace entry, call native
 * code with a pointer to an error slot, close the trace, wrap any returned handle in its managed
 * class, keep the involved wrappers alive with GC.KeepAlive, then pass the error slot to
 * Interop.CheckError. Constructors start from an empty handle, store the one native code returns,
 * and dispose themselves before the error is checked if native code reported one. Only
 * CoreKMLLayer registers its instances and looks them up again by handle and instance id. It also
 * routes a native "full time extent changed" notification back to a weakly held managed callback
 * through a GCHandle to itself.
 */
using System;
using System.Buffers;
using System.Runtime.InteropServices;
using System.Text.Json;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Mapping;

// Begin generated code
namespace RuntimeCoreNet.GeneratedWrappers
{
    // CoreKMLLayer
    internal sealed partial class CoreKMLLayer : CoreLayer
        , ICoreTimeAware
    {
        /// <summary>
        /// Used by the public constructors through this(IntPtr.Zero); the real handle is stored
        /// later with SetHandle once the native create call returns.
        /// </summary>
        private CoreKMLLayer(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Used when wrapping a handle that native code already owns, with the instance id read
        /// from that handle, so the base class can tie this wrapper to that native instance.
        /// </summary>
        private CoreKMLLayer(IntPtr handle, Int64 instanceId) : base(handle, instanceId)
        {
        }

        // Dispose handling for callbacks
        protected override void DisposeCallbacks()
        {
            // Passing null clears the weak callback field and hands native code a null function
            // pointer and a zero target handle. This runs before base.DisposeCallbacks, so the
            // layer's own registration is cleared before the base class clears its own.
            SetFullTimeExtentChangedCallback(null);

            base.DisposeCallbacks();
        }

        /// <summary>
        /// Every native entry point takes an out pointer to an error handle that native code fills
        /// in; zero means no error, and callers always check it after the call returns.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        unsafe static private partial System.IntPtr CoreRT_KMLLayer_createWithDataset(
            IntPtr kmlDataset,
            IntPtr* outErrorHandle
            );

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        unsafe static private partial System.IntPtr CoreRT_KMLLayer_createWithItem(
            IntPtr item,
            IntPtr* outErrorHandle
            );

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        unsafe static private partial System.IntPtr CoreRT_KMLLayer_getDataset(
            IntPtr thisHandle,
            IntPtr* outErrorHandle
            );

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        unsafe static private partial System.IntPtr CoreRT_KMLLayer_getFullTimeExtent(
            IntPtr thisHandle,
            IntPtr* outErrorHandle
            );

        /// <summary>
        /// Booleans cross the native boundary as a signed byte, which the property below turns into
        /// a bool by comparing it with zero.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        unsafe static private partial SByte CoreRT_KMLLayer_getIsTimeFilteringEnabled(
            IntPtr thisHandle,
            IntPtr* outErrorHandle
            );

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        unsafe static private partial SByte CoreRT_KMLLayer_getSupportsTimeFiltering(
            IntPtr thisHandle,
            IntPtr* outErrorHandle
            );

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        unsafe static private partial System.IntPtr CoreRT_KMLLayer_getTimeInterval(
            IntPtr thisHandle,
            IntPtr* outErrorHandle
            );

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        unsafe static private partial System.IntPtr CoreRT_KMLLayer_getTimeOffset(
            IntPtr thisHandle,
            IntPtr* outErrorHandle
            );

        /// <summary>
        /// The callback is a cdecl function pointer taking one IntPtr, and targetHandle is the
        /// value native code hands back as that argument. Passing null and zero clears the
        /// registration.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        unsafe static private partial void CoreRT_KMLLayer_setFullTimeExtentChangedCallback(
            IntPtr thisHandle,
            delegate* unmanaged[Cdecl]<IntPtr, void> callback,
            System.IntPtr targetHandle,
            IntPtr* outErrorHandle
            );

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        unsafe static private partial void CoreRT_KMLLayer_setIsTimeFilteringEnabled(
            IntPtr thisHandle,
            SByte value,
            IntPtr* outErrorHandle
            );

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        unsafe static private partial void CoreRT_KMLLayer_setTimeOffset(
            IntPtr thisHandle,
            IntPtr value,
            IntPtr* outErrorHandle
            );


        
        /// <summary>
        /// Trace begins with IntPtr.Zero because the wrapper has no handle yet. The dataset wrapper
        /// converts implicitly to its native handle for the call.
        /// </summary>
        public unsafe CoreKMLLayer(CoreKMLDataset kmlDataset) : this(IntPtr.Zero)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLLayer_createWithDataset", IntPtr.Zero);
            IntPtr errorHandle;
            IntPtr returnValue = CoreRT_KMLLayer_createWithDataset(kmlDataset, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
            // Keeps the dataset wrapper reachable until the native call has finished with its
            // handle, so the collector cannot reclaim it mid-call.
            GC.KeepAlive(kmlDataset);

            // The handle is stored before the error check so that Dispose, on failure, has the
            // native object (if any) to release.
            SetHandle(returnValue);

            if (errorHandle != IntPtr.Zero)
            {
                // On failure the half-built wrapper disposes itself first, and only then is the
                // error handed to CheckError.
                Dispose();
            }
            Interop.CheckError(errorHandle);
            
            // Only the layer classes register themselves. Registration is what lets
            // PrivateCreateFromHandle find this same wrapper later through FromReferenceTable
            // instead of creating a second one.
            RegisterInstance(returnValue);
        }
        
        /// <summary>
        /// Same sequence as the dataset constructor, but the native layer is created from an item
        /// handle.
        /// </summary>
        public unsafe CoreKMLLayer(CoreItem item) : this(IntPtr.Zero)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLLayer_createWithItem", IntPtr.Zero);
            IntPtr errorHandle;
            IntPtr returnValue = CoreRT_KMLLayer_createWithItem(item, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
            GC.KeepAlive(item);

            SetHandle(returnValue);

            if (errorHandle != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(errorHandle);
            
            RegisterInstance(returnValue);
        }
        
        public unsafe CoreKMLDataset Dataset
        {
            get
            {
                // Getters trace with the current Handle and close the trace with the returned
                // handle, so the log pairs the caller with what came back.
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLLayer_getDataset", Handle);
                IntPtr errorHandle;
                IntPtr returnValue = CoreRT_KMLLayer_getDataset(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
                // The raw handle is wrapped before the error check. The wrapper comes from
                // CoreKMLDataset.PrivateCreateFromHandle, so what an empty handle yields depends
                // on that class.
                CoreKMLDataset transformedReturnValue = CoreKMLDataset.PrivateCreateFromHandle(returnValue);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return transformedReturnValue;
            }
        }
        
        /// <summary>
        /// Read-only, and returned as a fresh CoreTimeExtent wrapper on each read. Native code may
        /// notify changes to it through the callback set by SetFullTimeExtentChangedCallback.
        /// </summary>
        public unsafe CoreTimeExtent FullTimeExtent
        {
            get
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLLayer_getFullTimeExtent", Handle);
                IntPtr errorHandle;
                IntPtr returnValue = CoreRT_KMLLayer_getFullTimeExtent(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
                CoreTimeExtent transformedReturnValue = CoreTimeExtent.PrivateCreateFromHandle(returnValue);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return transformedReturnValue;
            }
        }
        
        public unsafe bool IsTimeFilteringEnabled
        {
            get
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLLayer_getIsTimeFilteringEnabled", Handle);
                IntPtr errorHandle;
                // Native code returns a signed byte, and any nonzero value reads as true. The
                // trace is closed with IntPtr.Zero because no handle is returned.
                bool returnValue = CoreRT_KMLLayer_getIsTimeFilteringEnabled(this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValue;
            }
            set
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLLayer_setIsTimeFilteringEnabled", Handle);
                IntPtr errorHandle;
                // Encodes true as 1 and false as 0, the same byte encoding the getter decodes.
                CoreRT_KMLLayer_setIsTimeFilteringEnabled(this, (SByte)(value ? 1 : 0), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
            }
        }
        
        /// <summary>
        /// Read-only, with the same byte-to-bool decoding as IsTimeFilteringEnabled. It has no
        /// setter, so only native code decides it.
        /// </summary>
        public unsafe bool SupportsTimeFiltering
        {
            get
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLLayer_getSupportsTimeFiltering", Handle);
                IntPtr errorHandle;
                bool returnValue = CoreRT_KMLLayer_getSupportsTimeFiltering(this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValue;
            }
        }
        
        /// <summary>
        /// Read-only. Each read asks native code again and wraps the returned handle in a new
        /// CoreTimeValue.
        /// </summary>
        public unsafe CoreTimeValue TimeInterval
        {
            get
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLLayer_getTimeInterval", Handle);
                IntPtr errorHandle;
                IntPtr returnValue = CoreRT_KMLLayer_getTimeInterval(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
                CoreTimeValue transformedReturnValue = CoreTimeValue.PrivateCreateFromHandle(returnValue);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return transformedReturnValue;
            }
        }
        
        public unsafe CoreTimeValue TimeOffset
        {
            get
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLLayer_getTimeOffset", Handle);
                IntPtr errorHandle;
                IntPtr returnValue = CoreRT_KMLLayer_getTimeOffset(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
                CoreTimeValue transformedReturnValue = CoreTimeValue.PrivateCreateFromHandle(returnValue);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return transformedReturnValue;
            }
            set
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLLayer_setTimeOffset", Handle);
                IntPtr errorHandle;
                // The CoreTimeValue wrapper converts implicitly to its handle for the call.
                CoreRT_KMLLayer_setTimeOffset(this, value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                // Keeps the assigned value's wrapper alive as well as this layer until native code
                // has taken the handle.
                GC.KeepAlive(value);
                Interop.CheckError(errorHandle);
            }
        }

        /// <summary>
        /// Held weakly, so registering a callback does not keep its object alive. If that object is
        /// collected, TryGetTarget in OnPrivateTimeAware_FullTimeExtentChanged fails and the
        /// notification is dropped without error.
        /// </summary>
        private WeakReference<ICoreCallback_TimeAware_FullTimeExtentChanged> _weakFullTimeExtentChangedCallback;

        // An internal method that creates a managed version of a class object that wraps the container type class
        internal static CoreKMLLayer PrivateCreateFromHandle(IntPtr handle)
        {
            // Returns null for a zero handle. Otherwise it reads the instance id from the handle
            // and reuses a wrapper already in the reference table for that handle and id. For
            // example, two reads of the same registered native layer yield the same managed
            // object, and an unknown handle gets a new wrapper.
            CoreKMLLayer returnValue = null;

            if (handle != IntPtr.Zero)
            {
                var instanceId = GetCoreInstanceId(handle);
                returnValue = (FromReferenceTable(handle, instanceId) as CoreKMLLayer)
                    ?? new CoreKMLLayer(handle, instanceId);
            }

            return returnValue;
        }
        
        // Internal method that will create an object - helps with the new abstract factory approach
        //  that code generation is now using.  Some of the time, the constructors will no longer
        //  be public and instead will be internal like this method.
        internal static CoreKMLLayer PrivateCreateFromHandleInternal_CoreKMLLayer(IntPtr handle, Int64 instanceId)
        {
            // Creates a wrapper directly with no reference-table lookup, so the caller supplies
            // the instance id and is responsible for avoiding duplicate wrappers.
            return new CoreKMLLayer(handle, instanceId);
        }

        /// <summary>
        /// UnmanagedCallersOnly with Cdecl matches the function-pointer type in the native import.
        /// It lets SetFullTimeExtentChangedCallback take this method's address, and it means
        /// managed code cannot call it directly.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] {typeof(System.Runtime.CompilerServices.CallConvCdecl)})]
        private static void OnPrivateTimeAware_FullTimeExtentChanged(IntPtr targetHandle)
        {
            // The target handle is the pointer form of this layer's _weakThisHandle. The cast
            // gives null if the handle's target is gone or is not a CoreKMLLayer.
            CoreKMLLayer targetObject = System.Runtime.InteropServices.GCHandle.FromIntPtr(targetHandle).Target as CoreKMLLayer;

            // The trace is still written when the target is gone, using a zero handle in that
            // case.
            long callId = InteropTrace.Log.BeginCallback("TimeAware_fullTimeExtentChanged", targetObject != null ? targetObject.Handle : IntPtr.Zero);

            // The notification reaches the managed callback only when the layer still exists, a
            // callback is registered, and the weakly held callback object has not been collected.
            // In every other case the call does nothing.
            if (targetObject != null && targetObject._weakFullTimeExtentChangedCallback != null && targetObject._weakFullTimeExtentChangedCallback.TryGetTarget(out ICoreCallback_TimeAware_FullTimeExtentChanged callback))
            {
                // Exceptions from the handler are caught and discarded because an exception must
                // not escape an UnmanagedCallersOnly method into its native caller.
                try
                {
                    callback.FullTimeExtentChanged();
                }
                catch (Exception)
                {
                }
            }

            // Keeps the layer reachable until the handler has returned and the trace is closed.
            GC.KeepAlive(targetObject);
            InteropTrace.Log.EndCallback(callId);
        }
    
        /// <summary>
        /// Registers or clears the FullTimeExtentChanged callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetFullTimeExtentChangedCallback(ICoreCallback_TimeAware_FullTimeExtentChanged? callback)
        {
            // The defaults describe clearing: a null function pointer and a zero target handle
            // unregister the native callback.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                // Taking the address is allowed only because the target method is static and
                // marked UnmanagedCallersOnly.
                nativeCallback = &OnPrivateTimeAware_FullTimeExtentChanged;
                // The field is set before the native registration, so a notification arriving
                // right after registration already finds the callback.
                _weakFullTimeExtentChangedCallback = new System.WeakReference<ICoreCallback_TimeAware_FullTimeExtentChanged>(callback);
                // Prepares _weakThisHandle, whose pointer form becomes the target handle that
                // native code passes back to the static callback.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // With the field cleared, a notification that is still in flight finds no callback
                // and does nothing.
                _weakFullTimeExtentChangedCallback = null;
            }

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLLayer_setFullTimeExtentChangedCallback", Handle);
            // Registration or clearing happens in one native call. Calling again replaces the
            // previous function pointer and target handle.
            CoreRT_KMLLayer_setFullTimeExtentChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }
}


    // CoreKMLLineStyle
    internal sealed partial class CoreKMLLineStyle : CoreKMLColorStyle
    {
        /// <summary>
        /// Only the public constructor and the two factory methods below call this. The handle
        /// passed in is either zero (then set later) or one native code returned.
        /// </summary>
        private CoreKMLLineStyle(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// The line color travels as a native handle and the width as a plain double.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        unsafe static private partial System.IntPtr CoreRT_KMLLineStyle_createWithValues(
            IntPtr lineColor,
            Double width,
            IntPtr* outErrorHandle
            );

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        unsafe static private partial Double CoreRT_KMLLineStyle_getWidth(
            IntPtr thisHandle,
            IntPtr* outErrorHandle
            );

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        unsafe static private partial void CoreRT_KMLLineStyle_setWidth(
            IntPtr thisHandle,
            Double value,
            IntPtr* outErrorHandle
            );


        
        /// <summary>
        /// Follows the same create, store handle, dispose-on-error sequence as the layer, but never
        /// registers the instance.
        /// </summary>
        public unsafe CoreKMLLineStyle(CoreColor lineColor, double width) : this(IntPtr.Zero)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLLineStyle_createWithValues", IntPtr.Zero);
            IntPtr errorHandle;
            IntPtr returnValue = CoreRT_KMLLineStyle_createWithValues(lineColor, width, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
            // Only the color wrapper needs keeping alive, because the width is passed by value.
            GC.KeepAlive(lineColor);

            SetHandle(returnValue);

            if (errorHandle != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// A plain double read and written straight through. Because these calls return no handle,
        /// both the getter and the setter close the trace with IntPtr.Zero.
        /// </summary>
        public unsafe Double Width
        {
            get
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLLineStyle_getWidth", Handle);
                IntPtr errorHandle;
                Double returnValue = CoreRT_KMLLineStyle_getWidth(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValue;
            }
            set
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLLineStyle_setWidth", Handle);
                IntPtr errorHandle;
                CoreRT_KMLLineStyle_setWidth(this, value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
            }
        }

        // An internal method that creates a managed version of a class object that wraps the container type class
        internal static CoreKMLLineStyle PrivateCreateFromHandle(IntPtr handle)
        {
            // Unlike CoreKMLLayer, there is no reference-table lookup, so each call with a nonzero
            // handle builds a new wrapper even if one already exists for that handle. A zero
            // handle gives null.
            CoreKMLLineStyle returnValue = null;

            if (handle != IntPtr.Zero)
            {
                returnValue = new CoreKMLLineStyle(handle);
            }

            return returnValue;
        }
        
        // Internal method that will create an object - helps with the new abstract factory approach
        //  that code generation is now using.  Some of the time, the constructors will no longer
        //  be public and instead will be internal like this method.
        internal static CoreKMLLineStyle PrivateCreateFromHandleInternal_CoreKMLLineStyle(IntPtr handle)
        {
            // Builds a wrapper without the zero-handle check that PrivateCreateFromHandle makes.
            return new CoreKMLLineStyle(handle);
        }
    }


    // CoreKMLModel
    internal sealed partial class CoreKMLModel : CoreKMLGeometry
    {
        private CoreKMLModel(IntPtr handle) : base(handle)
        {
        }

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        unsafe static private partial System.IntPtr CoreRT_KMLModel_getOrientation(
            IntPtr thisHandle,
            IntPtr* outErrorHandle
            );

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        unsafe static private partial System.IntPtr CoreRT_KMLModel_getScale(
            IntPtr thisHandle,
            IntPtr* outErrorHandle
            );

        /// <summary>
        /// The URI comes back as a CoreInteropString, which the URI property hands to
        /// Interop.ConvertString to get a managed string.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        unsafe static private partial CoreInteropString CoreRT_KMLModel_getURI(
            IntPtr thisHandle,
            IntPtr* outErrorHandle
            );
        /// <summary>
        /// These three imports use nint, the same size as IntPtr. The URI is marshalled as a
        /// null-terminated UTF-8 string, and the altitude mode is passed by value as the enum.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        unsafe static private partial nint CoreRT_KMLModel_create([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string uri, nint orientation, nint scale, nint* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        unsafe static private partial nint CoreRT_KMLModel_createWithURIPointAltitudeModeOrientationAndScale([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string uri, nint geometry, CoreKMLAltitudeMode altitudeMode, nint orientation, nint scale, nint* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        unsafe static private partial nint CoreRT_KMLModel_createWithURIPointAndAltitudeMode([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string uri, nint geometry, CoreKMLAltitudeMode altitudeMode, nint* outErrorHandle);





        
        public unsafe CoreKMLModel(string uri, CoreKMLOrientation orientation, CoreKMLScale scale) : this(IntPtr.Zero)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLModel_create", IntPtr.Zero);
            IntPtr errorHandle;
            // The URI goes through Interop.PassStringToCore before the marshaller converts the
            // resulting string to UTF-8.
            IntPtr returnValue = CoreRT_KMLModel_create(Interop.PassStringToCore(uri), orientation, scale, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
            // Orientation and scale are passed as handles, so both wrappers are kept alive until
            // the call returns. The URI string is not, because the marshaller copies it for the
            // call.
            GC.KeepAlive(orientation);
            GC.KeepAlive(scale);

            SetHandle(returnValue);

            if (errorHandle != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(errorHandle);
        }
        
        /// <summary>
        /// The fullest overload: it adds a point location and an altitude mode to the URI,
        /// orientation and scale.
        /// </summary>
        public unsafe CoreKMLModel(string uri, CorePoint geometry, CoreKMLAltitudeMode altitudeMode, CoreKMLOrientation orientation, CoreKMLScale scale) : this(IntPtr.Zero)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLModel_createWithURIPointAltitudeModeOrientationAndScale", IntPtr.Zero);
            IntPtr errorHandle;
            IntPtr returnValue = CoreRT_KMLModel_createWithURIPointAltitudeModeOrientationAndScale(Interop.PassStringToCore(uri), geometry, altitudeMode, orientation, scale, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
            GC.KeepAlive(geometry);
            GC.KeepAlive(orientation);
            GC.KeepAlive(scale);

            SetHandle(returnValue);

            if (errorHandle != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(errorHandle);
        }
        
        /// <summary>
        /// This overload passes no orientation or scale, so native code chooses how to fill them
        /// in.
        /// </summary>
        public unsafe CoreKMLModel(string uri, CorePoint geometry, CoreKMLAltitudeMode altitudeMode) : this(IntPtr.Zero)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLModel_createWithURIPointAndAltitudeMode", IntPtr.Zero);
            IntPtr errorHandle;
            IntPtr returnValue = CoreRT_KMLModel_createWithURIPointAndAltitudeMode(Interop.PassStringToCore(uri), geometry, altitudeMode, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
            GC.KeepAlive(geometry);

            SetHandle(returnValue);

            if (errorHandle != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(errorHandle);
        }
        
        /// <summary>
        /// Each read asks native code again and converts the returned interop string.
        /// </summary>
        public unsafe string URI
        {
            get
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLModel_getURI", Handle);
                IntPtr errorHandle;
                string returnValue = Interop.ConvertString(CoreRT_KMLModel_getURI(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValue;
            }
        }
        
        /// <summary>
        /// Read-only. It wraps the returned handle through
        /// CoreKMLOrientation.PrivateCreateFromHandle on every read.
        /// </summary>
        public unsafe CoreKMLOrientation Orientation
        {
            get
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLModel_getOrientation", Handle);
                IntPtr errorHandle;
                IntPtr returnValue = CoreRT_KMLModel_getOrientation(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
                CoreKMLOrientation transformedReturnValue = CoreKMLOrientation.PrivateCreateFromHandle(returnValue);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return transformedReturnValue;
            }
        }
        
        /// <summary>
        /// Read-only, with the same wrapping pattern as Orientation.
        /// </summary>
        public unsafe CoreKMLScale Scale
        {
            get
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLModel_getScale", Handle);
                IntPtr errorHandle;
                IntPtr returnValue = CoreRT_KMLModel_getScale(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
                CoreKMLScale transformedReturnValue = CoreKMLScale.PrivateCreateFromHandle(returnValue);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return transformedReturnValue;
            }
        }

        // An internal method that creates a managed version of a class object that wraps the container type class
        internal static CoreKMLModel PrivateCreateFromHandle(IntPtr handle)
        {
            // Zero gives null; any other handle gets a new, unregistered wrapper.
            CoreKMLModel returnValue = null;

            if (handle != IntPtr.Zero)
            {
                returnValue = new CoreKMLModel(handle);
            }

            return returnValue;
        }
        
        // Internal method that will create an object - helps with the new abstract factory approach
        //  that code generation is now using.  Some of the time, the constructors will no longer
        //  be public and instead will be internal like this method.
        internal static CoreKMLModel PrivateCreateFromHandleInternal_CoreKMLModel(IntPtr handle)
        {
            return new CoreKMLModel(handle);
        }
    }


    // CoreKMLMultiGeometry
    internal sealed partial class CoreKMLMultiGeometry : CoreKMLGeometry
    {
        /// <summary>
        /// Only the public constructor and the factories build instances from a handle.
        /// </summary>
        private CoreKMLMultiGeometry(IntPtr handle) : base(handle)
        {
        }

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        unsafe static private partial System.IntPtr CoreRT_KMLMultiGeometry_create(
            IntPtr kmlGeometries,
            IntPtr* outErrorHandle
            );

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        unsafe static private partial System.IntPtr CoreRT_KMLMultiGeometry_getKMLGeometries(
            IntPtr thisHandle,
            IntPtr* outErrorHandle
            );

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        unsafe static private partial void CoreRT_KMLMultiGeometry_setKMLGeometries(
            IntPtr thisHandle,
            IntPtr value,
            IntPtr* outErrorHandle
            );


        
        /// <summary>
        /// Takes the geometries as a CoreArray, while the KMLGeometries property returns and
        /// accepts a CoreVector.
        /// </summary>
        public unsafe CoreKMLMultiGeometry(CoreArray kmlGeometries) : this(IntPtr.Zero)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLMultiGeometry_create", IntPtr.Zero);
            IntPtr errorHandle;
            IntPtr returnValue = CoreRT_KMLMultiGeometry_create(kmlGeometries, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
            // Keeps the array wrapper alive until native code has used its handle.
            GC.KeepAlive(kmlGeometries);

            SetHandle(returnValue);

            if (errorHandle != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(errorHandle);
        }
        
        /// <summary>
        /// Each read returns a new CoreVector wrapping the native collection. Assigning passes the
        /// vector's handle to native code and keeps the vector alive until the call returns.
        /// </summary>
        public unsafe CoreVector KMLGeometries
        {
            get
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLMultiGeometry_getKMLGeometries", Handle);
                IntPtr errorHandle;
                IntPtr returnValue = CoreRT_KMLMultiGeometry_getKMLGeometries(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
                CoreVector transformedReturnValue = CoreVector.PrivateCreateFromHandle(returnValue);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return transformedReturnValue;
            }
            set
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLMultiGeometry_setKMLGeometries", Handle);
                IntPtr errorHandle;
                CoreRT_KMLMultiGeometry_setKMLGeometries(this, value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(errorHandle);
            }
        }

        // An internal method that creates a managed version of a class object that wraps the container type class
        internal static CoreKMLMultiGeometry PrivateCreateFromHandle(IntPtr handle)
        {
            // A zero handle gives null, and there is no reuse of existing wrappers.
            CoreKMLMultiGeometry returnValue = null;

            if (handle != IntPtr.Zero)
            {
                returnValue = new CoreKMLMultiGeometry(handle);
            }

            return returnValue;
        }
        
        // Internal method that will create an object - helps with the new abstract factory approach
        //  that code generation is now using.  Some of the time, the constructors will no longer
        //  be public and instead will be internal like this method.
        internal static CoreKMLMultiGeometry PrivateCreateFromHandleInternal_CoreKMLMultiGeometry(IntPtr handle)
        {
            return new CoreKMLMultiGeometry(handle);
        }
    }


    // CoreKMLMultiTrack
    internal sealed partial class CoreKMLMultiTrack : CoreKMLGeometry
    {
        /// <summary>
        /// Only the public constructor and the factories build instances from a handle.
        /// </summary>
        private CoreKMLMultiTrack(IntPtr handle) : base(handle)
        {
        }

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        unsafe static private partial System.IntPtr CoreRT_KMLMultiTrack_create(
            IntPtr tracks,
            SByte isInterpolated,
            IntPtr* outErrorHandle
            );

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        unsafe static private partial SByte CoreRT_KMLMultiTrack_getIsInterpolated(
            IntPtr thisHandle,
            IntPtr* outErrorHandle
            );

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        unsafe static private partial System.IntPtr CoreRT_KMLMultiTrack_getTracks(
            IntPtr thisHandle,
            IntPtr* outErrorHandle
            );


        
        /// <summary>
        /// The tracks array is passed as a handle and the interpolation flag as a byte, 1 for true
        /// and 0 for false.
        /// </summary>
        public unsafe CoreKMLMultiTrack(CoreArray tracks, bool isInterpolated) : this(IntPtr.Zero)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLMultiTrack_create", IntPtr.Zero);
            IntPtr errorHandle;
            IntPtr returnValue = CoreRT_KMLMultiTrack_create(tracks, (SByte)(isInterpolated ? 1 : 0), &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
            GC.KeepAlive(tracks);

            SetHandle(returnValue);

            if (errorHandle != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(errorHandle);
        }
        
        /// <summary>
        /// Read-only. The value was fixed at construction and comes back from native code as a byte
        /// where nonzero means true.
        /// </summary>
        public unsafe bool IsInterpolated
        {
            get
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLMultiTrack_getIsInterpolated", Handle);
                IntPtr errorHandle;
                bool returnValue = CoreRT_KMLMultiTrack_getIsInterpolated(this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValue;
            }
        }
        
        /// <summary>
        /// Read-only, and unlike the constructor's input it is returned as a new CoreArray wrapper
        /// on each read.
        /// </summary>
        public unsafe CoreArray Tracks
        {
            get
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLMultiTrack_getTracks", Handle);
                IntPtr errorHandle;
                IntPtr returnValue = CoreRT_KMLMultiTrack_getTracks(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
                CoreArray transformedReturnValue = CoreArray.PrivateCreateFromHandle(returnValue);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return transformedReturnValue;
            }
        }

        // An internal method that creates a managed version of a class object that wraps the container type class
        internal static CoreKMLMultiTrack PrivateCreateFromHandle(IntPtr handle)
        {
            // A zero handle gives null; otherwise a new wrapper is built on each call without a
            // lookup.
            CoreKMLMultiTrack returnValue = null;

            if (handle != IntPtr.Zero)
            {
                returnValue = new CoreKMLMultiTrack(handle);
            }

            return returnValue;
        }
        
        // Internal method that will create an object - helps with the new abstract factory approach
        //  that code generation is now using.  Some of the time, the constructors will no longer
        //  be public and instead will be internal like this method.
        internal static CoreKMLMultiTrack PrivateCreateFromHandleInternal_CoreKMLMultiTrack(IntPtr handle)
        {
            return new CoreKMLMultiTrack(handle);
        }
    }

}    // namespace RuntimeCoreNet.GeneratedWrappers

// End generated code
