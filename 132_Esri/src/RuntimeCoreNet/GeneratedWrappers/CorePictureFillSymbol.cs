/*
 * Wraps one native picture fill symbol in a managed object and forwards each property, method and
 * load-event registration to a matching native export, passing the wrapper's handle. The public
 * constructors create the native object (empty, from an image, or from a URL), store its handle
 * and register the instance. The static creators map a native handle returned by other calls back
 * to a wrapper. Every native call uses the same sequence: begin a trace, call with a pointer that
 * receives an error handle, end the trace, keep the involved wrappers alive, then pass the error
 * handle to Interop.CheckError. Load events come back through two static entry points that find
 * the wrapper through a weak GCHandle and the user's handler through a weak reference.
 * DisposeCallbacks unregisters both handlers and frees the strong handle that was set up for them.
 */
using System;
using System.Runtime.InteropServices;
using RuntimeCoreNet.GeneratedWrappers;
#nullable enable

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CorePictureFillSymbol : CoreFillSymbol, ICoreLoadable
    {
        /// <summary>
        /// Takes a handle with no instance ID. The public constructors call this with IntPtr.Zero,
        /// then fill in the real handle with SetHandle once the native create call returns.
        /// </summary>
        private CorePictureFillSymbol(System.IntPtr handle) : base(handle)
        {
        }
        /// <summary>
        /// Used by both creators below when the instance ID is already known, so the base receives
        /// the handle and the ID together.
        /// </summary>
        private CorePictureFillSymbol(System.IntPtr handle, long instanceId) : base(handle, instanceId)
        {
        }
        /// <summary>
        /// Both native callbacks are cleared before the strong handle is freed. This way, native
        /// code no longer holds the weak-this handle value by the time the object keeping that
        /// handle's disposer alive is released.
        /// </summary>
        protected override void DisposeCallbacks()
        {

            // Passing null sends a null function pointer and a zero target to native code and
            // drops the stored weak reference, as the else branch of SetDoneLoadingCallback shows.
            SetDoneLoadingCallback(null);

            SetLoadStatusChangedCallback(null);

            // The strong handle is allocated only inside InitWeakThisHandle, which runs only when
            // a non-null callback is registered. The IsAllocated check skips the Free when no
            // callback was ever set, and after Free has already run once.
            if (_strongDisposerHandle.IsAllocated)
                _strongDisposerHandle.Free();
        }
        ///<summary>
        /// Creator for strongly typed handling. Avoids the cost of casting based upon an object handle.
        ///</summary>
        internal static CorePictureFillSymbol PrivateCreateFromHandle(System.IntPtr handle)
        {
            // Stays null for a zero handle, so callers that wrap native results, such as the Image
            // and LoadError getters, get null when native code returns no object.
            CorePictureFillSymbol result = null;
            if (handle != System.IntPtr.Zero)
            {
                // The native instance ID, together with the handle, is the key for the
                // reference-table lookup on the next line.
                var instanceId = GetCoreInstanceId(handle);
                // If the table already holds a CorePictureFillSymbol for this handle and ID, that
                // same object is returned, so repeated lookups of one native object give one
                // wrapper. A missing entry, or an entry of another wrapper type, makes the 'as'
                // cast yield null, and a new wrapper is built instead.
                result = FromReferenceTable(handle, instanceId) as CorePictureFillSymbol
                         ?? new CorePictureFillSymbol(handle, instanceId);
            }
            return result;
        }
        ///<summary>
        /// Creator for strongly typed handling, including a precomputed instance ID. Avoids the cost of
        /// casting based upon an object handle, and hooking up the instance ID.
        ///</summary>
        internal static CorePictureFillSymbol PrivateCreateFromHandleInternal_CorePictureFillSymbol(System.IntPtr handle, long instanceId)
        {
            // Skips the reference table entirely and always builds a new wrapper, even when one
            // already exists for this handle.
            return new CorePictureFillSymbol(handle, instanceId);
        }
        ///<summary>
        /// Constructs a CorePictureFillSymbol object.
        ///</summary>
        public unsafe CorePictureFillSymbol() : this(System.IntPtr.Zero)
        {
            // Receives the native object's handle; it is stored on this wrapper even if the create
            // call reports an error.
            System.IntPtr __retVal_native;
            // The native create call writes an error handle here; only a non-zero value counts as
            // an error, as the checks below show.
            System.IntPtr __outErrorHandle_native;
            long callId = 0;
            // The returned callId pairs this begin entry with the EndNativeCall below. No object
            // handle exists yet, so zero is logged.
            callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureFillSymbol_create", System.IntPtr.Zero);
            // The error handle's address is taken directly, which is allowed because it is an
            // unmanaged local in an unsafe context.
            __retVal_native = CoreRT_PictureFillSymbol_create(&__outErrorHandle_native);

            // The trace is closed before any error handling, so failed creations are logged too,
            // with both the returned handle and the error handle.
            InteropTrace.Log.EndNativeCall(callId, __retVal_native, __outErrorHandle_native);
            // The handle is set before the error check so that the Dispose on the next line has
            // the returned handle to release.
            SetHandle(__retVal_native);
            // On a reported error, the half-built wrapper is disposed before Interop.CheckError
            // sees the error.
            if (__outErrorHandle_native != System.IntPtr.Zero)
                Dispose();
            Interop.CheckError(__outErrorHandle_native, true);
            // Reached only after Interop.CheckError returns, and only then is this wrapper
            // registered with its handle.
            RegisterInstance(__retVal_native);
        }
        ///<summary>
        /// Create CorePictureFillSymbol from an image.
        ///</summary>
        public unsafe CorePictureFillSymbol(CoreImage image) : this(System.IntPtr.Zero)
        {
            System.IntPtr __retVal_native;
            System.IntPtr __outErrorHandle_native;
            long callId = 0;
            callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureFillSymbol_createWithImage", System.IntPtr.Zero);
            // The CoreImage argument is passed where the native signature takes an IntPtr, so it
            // is converted to its handle for the call.
            __retVal_native = CoreRT_PictureFillSymbol_createWithImage(image, &__outErrorHandle_native);

            InteropTrace.Log.EndNativeCall(callId, __retVal_native, __outErrorHandle_native);
            // Keeps the image wrapper reachable until the native call that reads its handle has
            // returned, so its native object cannot be released mid-call.
            System.GC.KeepAlive(image);
            SetHandle(__retVal_native);
            if (__outErrorHandle_native != System.IntPtr.Zero)
                Dispose();
            Interop.CheckError(__outErrorHandle_native, true);
            RegisterInstance(__retVal_native);
        }
        ///<summary>
        /// Create from URL.
        ///</summary>
        public unsafe CorePictureFillSymbol(string url) : this(System.IntPtr.Zero)
        {
            System.IntPtr __retVal_native;
            System.IntPtr __outErrorHandle_native;
            long callId = 0;
            callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureFillSymbol_createWithURL", System.IntPtr.Zero);
            // The string goes through Interop.PassStringToCore and then the DllImport below, whose
            // LPUTF8Str marshalling hands native code a UTF-8 copy that lives only for this call.
            __retVal_native = CoreRT_PictureFillSymbol_createWithURL_Native(Interop.PassStringToCore(url), &__outErrorHandle_native);

            InteropTrace.Log.EndNativeCall(callId, __retVal_native, __outErrorHandle_native);
            // Same order as the other constructors: store the handle, dispose on error, check the
            // error, register.
            SetHandle(__retVal_native);
            if (__outErrorHandle_native != System.IntPtr.Zero)
                Dispose();
            Interop.CheckError(__outErrorHandle_native, true);
            RegisterInstance(__retVal_native);
        }


        ///<summary>
        /// Gets the URL of the image used to create the fill symbol.
        ///</summary>
        public unsafe string URL
        {
            get
            {
                System.IntPtr __outErrorHandle_native;
                long callId = 0;
                callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureFillSymbol_getURL", this.Handle);
                // The native getter returns a CoreInteropString, which Interop.ConvertString turns
                // into a managed string before the trace is closed.
                string __retVal_Impl = Interop.ConvertString(CoreRT_PictureFillSymbol_getURL(this, &__outErrorHandle_native));
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                // Keeps this wrapper alive until after the native call that used its handle; every
                // member below does the same after its call.
                System.GC.KeepAlive(this);
                // The error is checked after the string conversion, so the conversion runs even
                // when the native call reported an error.
                Interop.CheckError(__outErrorHandle_native, true);
                return __retVal_Impl;
            }
            // Marked obsolete; it still forwards the new URL to the native setURL export.
            [System.Obsolete("200.5.0 This API is no longer available and there is no replacement.")]
            set
            {
                System.IntPtr __outErrorHandle_native;
                long callId = 0;
                callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureFillSymbol_setURL", this.Handle);
                // Uses the DllImport form, so the value is marshalled as UTF-8 for the duration of
                // the call only.
                CoreRT_PictureFillSymbol_setURL_Native(this, Interop.PassStringToCore(value), &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native, true);
            }
        }
        ///<summary>
        /// Gets or sets the angle of the picture in degrees. The picture is rotated clockwise.
        ///</summary>
        public unsafe double Angle
        {
            get
            {
                System.IntPtr __outErrorHandle_native;
                long callId = 0;
                callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureFillSymbol_getAngle", this.Handle);
                // The angle comes straight from native code as a double, with no conversion or
                // range handling here.
                double __retVal_native = CoreRT_PictureFillSymbol_getAngle(this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native, true);
                return __retVal_native;
            }
            set
            {
                System.IntPtr __outErrorHandle_native;
                long callId = 0;
                callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureFillSymbol_setAngle", this.Handle);
                // The value is passed through unchanged, with no range check on this side, so any
                // wrapping or validation of degrees happens in native code or nowhere.
                CoreRT_PictureFillSymbol_setAngle(this, value, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native, true);
            }
        }
        ///<summary>
        /// Gets or sets the height of the symbol in device-independent pixels.
        ///</summary>
        public unsafe float Height
        {
            get
            {
                System.IntPtr __outErrorHandle_native;
                long callId = 0;
                callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureFillSymbol_getHeight", this.Handle);
                // Height is a float on both sides, unlike the double-valued offsets and scales.
                float __retVal_native = CoreRT_PictureFillSymbol_getHeight(this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native, true);
                return __retVal_native;
            }
            set
            {
                System.IntPtr __outErrorHandle_native;
                long callId = 0;
                callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureFillSymbol_setHeight", this.Handle);
                // Passed unchanged; negative or zero heights are not rejected here.
                CoreRT_PictureFillSymbol_setHeight(this, value, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native, true);
            }
        }
        ///<summary>
        /// Gets or set the image of the picture fill symbol.
        ///</summary>
        public unsafe CoreImage Image
        {
            get
            {
                System.IntPtr __outErrorHandle_native;
                long callId = 0;
                callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureFillSymbol_getImage", this.Handle);
                // Receives a handle to the native image, or zero when the symbol has none.
                System.IntPtr __retVal_native = CoreRT_PictureFillSymbol_getImage(this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, __retVal_native, __outErrorHandle_native);
                // The handle is wrapped before the error check, using CoreImage's own creator,
                // which may return an existing wrapper for the same native image.
                CoreImage __retVal_Impl = CoreImage.PrivateCreateFromHandle(__retVal_native);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native, true);
                return __retVal_Impl;
            }
            // Marked obsolete; it still forwards the image handle to the native setImage export.
            [System.Obsolete("200.5.0 This API is no longer available and there is no replacement.")]
            set
            {
                System.IntPtr __outErrorHandle_native;
                long callId = 0;
                callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureFillSymbol_setImage", this.Handle);
                CoreRT_PictureFillSymbol_setImage(this, value, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                System.GC.KeepAlive(this);
                // Keeps the passed image wrapper alive until native code has taken its handle.
                System.GC.KeepAlive(value);
                Interop.CheckError(__outErrorHandle_native, true);
            }
        }
        ///<summary>
        /// Gets the error that occurred while loading.
        ///</summary>
        public unsafe CoreError LoadError
        {
            get
            {
                System.IntPtr __outErrorHandle_native;
                long callId = 0;
                callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureFillSymbol_getLoadError", this.Handle);
                // Receives a handle to the native error object describing the last load failure.
                System.IntPtr __retVal_native = CoreRT_PictureFillSymbol_getLoadError(this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, __retVal_native, __outErrorHandle_native);
                // Wrapped through CoreError's creator before the error check, like the Image
                // getter.
                CoreError __retVal_Impl = CoreError.PrivateCreateFromHandle(__retVal_native);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native, true);
                return __retVal_Impl;
            }
        }
        ///<summary>
        /// Gets the current status of an asynchronous loading operation.
        ///</summary>
        public unsafe CoreLoadStatus LoadStatus
        {
            get
            {
                System.IntPtr __outErrorHandle_native;
                long callId = 0;
                callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureFillSymbol_getLoadStatus", this.Handle);
                // The native call returns the CoreLoadStatus value directly, so no conversion is
                // needed.
                CoreLoadStatus __retVal_Impl = (CoreRT_PictureFillSymbol_getLoadStatus(this, &__outErrorHandle_native));
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native, true);
                return __retVal_Impl;
            }
        }
        ///<summary>
        /// Gets or sets the horizontal offset in device-independent pixels. The symbol is drawn relative to the anchor point of the graphic that uses the symbol. A positive offset shifts the symbol to the right of the anchor point.
        ///</summary>
        public unsafe double OffsetX
        {
            get
            {
                System.IntPtr __outErrorHandle_native;
                long callId = 0;
                callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureFillSymbol_getOffsetX", this.Handle);
                // The native value is returned as is; the getter does not change signs or units.
                double __retVal_native = CoreRT_PictureFillSymbol_getOffsetX(this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native, true);
                return __retVal_native;
            }
            set
            {
                System.IntPtr __outErrorHandle_native;
                long callId = 0;
                callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureFillSymbol_setOffsetX", this.Handle);
                // Passed unchanged; per the summary above, a positive value shifts the symbol
                // right.
                CoreRT_PictureFillSymbol_setOffsetX(this, value, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native, true);
            }
        }
        ///<summary>
        /// Gets or sets the vertical offset in device-independent pixels. The symbol is drawn relative to the anchor point of the graphic that uses the symbol. A positive offset moves the symbol up from the anchor point.
        ///</summary>
        public unsafe double OffsetY
        {
            get
            {
                System.IntPtr __outErrorHandle_native;
                long callId = 0;
                callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureFillSymbol_getOffsetY", this.Handle);
                double __retVal_native = CoreRT_PictureFillSymbol_getOffsetY(this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native, true);
                return __retVal_native;
            }
            set
            {
                System.IntPtr __outErrorHandle_native;
                long callId = 0;
                callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureFillSymbol_setOffsetY", this.Handle);
                // Passed unchanged; here a positive value moves the symbol up, the opposite of the
                // usual screen y direction.
                CoreRT_PictureFillSymbol_setOffsetY(this, value, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native, true);
            }
        }
        ///<summary>
        /// Gets or sets the opacity level for the picture fill symbol.
        ///</summary>
        public unsafe float Opacity
        {
            get
            {
                System.IntPtr __outErrorHandle_native;
                long callId = 0;
                callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureFillSymbol_getOpacity", this.Handle);
                // Opacity is read as a float; no range is enforced on this side.
                float __retVal_native = CoreRT_PictureFillSymbol_getOpacity(this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native, true);
                return __retVal_native;
            }
            set
            {
                System.IntPtr __outErrorHandle_native;
                long callId = 0;
                callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureFillSymbol_setOpacity", this.Handle);
                // No clamping happens here, so any value outside the native range reaches native
                // code unchanged.
                CoreRT_PictureFillSymbol_setOpacity(this, value, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native, true);
            }
        }
        ///<summary>
        /// Gets or sets a factor by which the width of the image should be multiplied before rendering. For example, 2.0 will make the picture twice as wide as it was originally, while 0.5 will make it half as wide.
        ///</summary>
        public unsafe double ScaleX
        {
            get
            {
                System.IntPtr __outErrorHandle_native;
                long callId = 0;
                callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureFillSymbol_getScaleX", this.Handle);
                double __retVal_native = CoreRT_PictureFillSymbol_getScaleX(this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native, true);
                return __retVal_native;
            }
            set
            {
                System.IntPtr __outErrorHandle_native;
                long callId = 0;
                callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureFillSymbol_setScaleX", this.Handle);
                // Passed unchanged. The factor is not checked here, so zero or negative factors
                // reach native code.
                CoreRT_PictureFillSymbol_setScaleX(this, value, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native, true);
            }
        }
        ///<summary>
        /// Gets or sets a factor by which the height of the image should be multiplied before rendering. For example, 2.0 will make the picture twice as tall as it was originally, while 0.5 will make it half as tall.
        ///</summary>
        public unsafe double ScaleY
        {
            get
            {
                System.IntPtr __outErrorHandle_native;
                long callId = 0;
                callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureFillSymbol_getScaleY", this.Handle);
                double __retVal_native = CoreRT_PictureFillSymbol_getScaleY(this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native, true);
                return __retVal_native;
            }
            set
            {
                System.IntPtr __outErrorHandle_native;
                long callId = 0;
                callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureFillSymbol_setScaleY", this.Handle);
                // Same as ScaleX, applied to the image's height.
                CoreRT_PictureFillSymbol_setScaleY(this, value, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native, true);
            }
        }
        ///<summary>
        /// Gets or sets the width of the symbol in device-independent pixels.
        ///</summary>
        public unsafe float Width
        {
            get
            {
                System.IntPtr __outErrorHandle_native;
                long callId = 0;
                callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureFillSymbol_getWidth", this.Handle);
                float __retVal_native = CoreRT_PictureFillSymbol_getWidth(this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native, true);
                return __retVal_native;
            }
            set
            {
                System.IntPtr __outErrorHandle_native;
                long callId = 0;
                callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureFillSymbol_setWidth", this.Handle);
                // Width is a float, matching Height.
                CoreRT_PictureFillSymbol_setWidth(this, value, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native, true);
            }
        }

        ///<summary>
        /// Event receiver for loadable. Pass this object to setDoneLoadingCallback to invoke doneLoading.
        ///</summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateLoadable_DoneLoading(System.IntPtr targetHandle, System.IntPtr loadError)
        {
            // targetHandle is the weak GCHandle created in InitWeakThisHandle. Its Target is null
            // once this wrapper has been collected, so instance may be null here.
            var instance = GCHandle.FromIntPtr(targetHandle).Target as CorePictureFillSymbol;
            // The native error is wrapped before any checks, so it can either be handed to the
            // receiver or disposed below. It is never simply dropped.
            var loadError_Impl = CoreError.PrivateCreateFromHandle(loadError);

            // When the wrapper is gone, zero is logged as the object handle.
            long callId = InteropTrace.Log.BeginCallback("Loadable_doneLoading", instance != null ? instance.Handle : System.IntPtr.Zero);
            InteropTrace.Log.HandleReceived(callId, "CoreError", loadError);
            ICoreCallback_Loadable_DoneLoading? inner;
            // All three must hold: the wrapper is alive, a DoneLoading handler was registered, and
            // that handler has not been collected, since only a weak reference to it is kept.
            if (instance != null && instance._weakDoneLoadingCallback != null &&
                instance._weakDoneLoadingCallback.TryGetTarget(out inner))
            {
                // The wrapped error is handed to the receiver, which then holds it; this method
                // does not dispose it on this path.
                inner.DoneLoading(loadError_Impl);
            }
            else
            {
                // With no receiver, the wrapped error is disposed here. The '?.' covers a null
                // wrapper from a zero error handle.
                loadError_Impl?.Dispose();
            }
            // Keeps the wrapper reachable until the handler has returned and the trace is closed.
            System.GC.KeepAlive(instance);
            InteropTrace.Log.EndCallback(callId);
        }
        ///<summary>
        /// Event receiver for loadable. Pass this object to setLoadStatusChangedCallback to invoke loadStatusChanged.
        ///</summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateLoadable_LoadStatusChanged(System.IntPtr targetHandle, CoreLoadStatus loadStatus)
        {
            var instance = GCHandle.FromIntPtr(targetHandle).Target as CorePictureFillSymbol;
            // CoreLoadStatus is passed across as the enum itself, so no conversion is needed.
            var loadStatus_Impl = (loadStatus);

            long callId = InteropTrace.Log.BeginCallback("Loadable_loadStatusChanged", instance != null ? instance.Handle : System.IntPtr.Zero);
            ICoreCallback_Loadable_LoadStatusChanged? inner;
            // Same three checks as in the DoneLoading entry point.
            if (instance != null && instance._weakLoadStatusChangedCallback != null &&
                instance._weakLoadStatusChangedCallback.TryGetTarget(out inner))
            {
                // When any check fails, the event is silently dropped; the status value owns no
                // native object, so there is nothing to dispose.
                inner.LoadStatusChanged(loadStatus_Impl);
            }
            System.GC.KeepAlive(instance);
            InteropTrace.Log.EndCallback(callId);
        }
        ///<summary>
        /// Cancel an asynchronous loading operation.
        ///</summary>
        public unsafe void CancelLoad()
        {
            System.IntPtr __outErrorHandle_native;
            long callId = 0;
            callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureFillSymbol_cancelLoad", this.Handle);
            // Forwards the cancel request to native code for this symbol's handle.
            CoreRT_PictureFillSymbol_cancelLoad(this, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native, true);
        }
        ///<summary>
        /// Determines whether this PictureFillSymbol is equal to an other symbol.
        ///</summary>
        public unsafe bool IsEqual(CorePictureFillSymbol pictureFillSymbol2)
        {
            System.IntPtr __outErrorHandle_native;
            long callId = 0;
            callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureFillSymbol_isEqual", this.Handle);
            // The native result is an sbyte, and any non-zero value means equal: 1 gives true, 0
            // gives false, and -1 would also give true.
            bool __retVal_Impl = CoreRT_PictureFillSymbol_isEqual(this, pictureFillSymbol2, &__outErrorHandle_native) != 0;
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            // Keeps the other symbol's wrapper alive while native code compares against its
            // handle.
            System.GC.KeepAlive(pictureFillSymbol2);
            Interop.CheckError(__outErrorHandle_native, true);
            return __retVal_Impl;
        }
        ///<summary>
        /// Loads the object.
        ///</summary>
        public unsafe void Load()
        {
            System.IntPtr __outErrorHandle_native;
            long callId = 0;
            callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureFillSymbol_load", this.Handle);
            // Starts loading in native code; its progress is exposed through LoadStatus, LoadError
            // and any callbacks registered below.
            CoreRT_PictureFillSymbol_load(this, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native, true);
        }
        ///<summary>
        /// Retry an asynchronous loading operation after a retryable error occurred while in the CoreLoadStatusFailedToLoad state.
        ///</summary>
        public unsafe void RetryLoad()
        {
            System.IntPtr __outErrorHandle_native;
            long callId = 0;
            callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureFillSymbol_retryLoad", this.Handle);
            // Forwards to native retryLoad; whether a retry is allowed in the current state is
            // decided on the native side.
            CoreRT_PictureFillSymbol_retryLoad(this, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native, true);
        }
        ///<summary>
        /// Converts this CorePictureFillSymbol to a CoreMultilayerPolygonSymbol.
        ///</summary>
        public unsafe CoreMultilayerPolygonSymbol ToMultilayerSymbol()
        {
            System.IntPtr __outErrorHandle_native;
            long callId = 0;
            callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureFillSymbol_toMultilayerSymbol", this.Handle);
            // Receives a handle to the multilayer symbol that native code produced from this
            // symbol.
            System.IntPtr __retVal_native = CoreRT_PictureFillSymbol_toMultilayerSymbol(this, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __retVal_native, __outErrorHandle_native);
            // Wrapped through CoreMultilayerPolygonSymbol's creator, which may return an existing
            // wrapper for that handle.
            CoreMultilayerPolygonSymbol __retVal_Impl = CoreMultilayerPolygonSymbol.PrivateCreateFromHandle(__retVal_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native, true);
            return __retVal_Impl;
        }
        /// <summary>
        /// Native entry points bound with LibraryImport. Each takes the object handle first, where
        /// it has one, and an error-handle pointer last. The wrapper members pass their objects
        /// where an IntPtr is declared.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PictureFillSymbol_cancelLoad")]
        private static unsafe partial void CoreRT_PictureFillSymbol_cancelLoad(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PictureFillSymbol_create")]
        private static unsafe partial System.IntPtr CoreRT_PictureFillSymbol_create(System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PictureFillSymbol_createWithImage")]
        private static unsafe partial System.IntPtr CoreRT_PictureFillSymbol_createWithImage(System.IntPtr image, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PictureFillSymbol_getAngle")]
        private static unsafe partial double CoreRT_PictureFillSymbol_getAngle(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PictureFillSymbol_getHeight")]
        private static unsafe partial float CoreRT_PictureFillSymbol_getHeight(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PictureFillSymbol_getImage")]
        private static unsafe partial System.IntPtr CoreRT_PictureFillSymbol_getImage(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PictureFillSymbol_getLoadError")]
        private static unsafe partial System.IntPtr CoreRT_PictureFillSymbol_getLoadError(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PictureFillSymbol_getLoadStatus")]
        private static unsafe partial CoreLoadStatus CoreRT_PictureFillSymbol_getLoadStatus(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PictureFillSymbol_getOffsetX")]
        private static unsafe partial double CoreRT_PictureFillSymbol_getOffsetX(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PictureFillSymbol_getOffsetY")]
        private static unsafe partial double CoreRT_PictureFillSymbol_getOffsetY(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PictureFillSymbol_getOpacity")]
        private static unsafe partial float CoreRT_PictureFillSymbol_getOpacity(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PictureFillSymbol_getScaleX")]
        private static unsafe partial double CoreRT_PictureFillSymbol_getScaleX(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PictureFillSymbol_getScaleY")]
        private static unsafe partial double CoreRT_PictureFillSymbol_getScaleY(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PictureFillSymbol_getURL")]
        private static unsafe partial global::RuntimeCoreNet.GeneratedWrappers.CoreInteropString CoreRT_PictureFillSymbol_getURL(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PictureFillSymbol_getWidth")]
        private static unsafe partial float CoreRT_PictureFillSymbol_getWidth(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PictureFillSymbol_isEqual")]
        private static unsafe partial sbyte CoreRT_PictureFillSymbol_isEqual(System.IntPtr thisHandle, System.IntPtr pictureFillSymbol2, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PictureFillSymbol_load")]
        private static unsafe partial void CoreRT_PictureFillSymbol_load(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PictureFillSymbol_retryLoad")]
        private static unsafe partial void CoreRT_PictureFillSymbol_retryLoad(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PictureFillSymbol_setAngle")]
        private static unsafe partial void CoreRT_PictureFillSymbol_setAngle(System.IntPtr thisHandle, double value, System.IntPtr* outErrorHandle);
        /// <summary>
        /// Takes a Cdecl function pointer, matching the UnmanagedCallersOnly entry point, along
        /// with the target handle that native code passes back to it.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PictureFillSymbol_setDoneLoadingCallback")]
        private static unsafe partial void CoreRT_PictureFillSymbol_setDoneLoadingCallback(System.IntPtr thisHandle, delegate* unmanaged[Cdecl]<System.IntPtr, System.IntPtr, void> callback, System.IntPtr targetHandle, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PictureFillSymbol_setHeight")]
        private static unsafe partial void CoreRT_PictureFillSymbol_setHeight(System.IntPtr thisHandle, float value, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PictureFillSymbol_setImage")]
        private static unsafe partial void CoreRT_PictureFillSymbol_setImage(System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PictureFillSymbol_setLoadStatusChangedCallback")]
        private static unsafe partial void CoreRT_PictureFillSymbol_setLoadStatusChangedCallback(System.IntPtr thisHandle, delegate* unmanaged[Cdecl]<System.IntPtr, CoreLoadStatus, void> callback, System.IntPtr targetHandle, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PictureFillSymbol_setOffsetX")]
        private static unsafe partial void CoreRT_PictureFillSymbol_setOffsetX(System.IntPtr thisHandle, double value, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PictureFillSymbol_setOffsetY")]
        private static unsafe partial void CoreRT_PictureFillSymbol_setOffsetY(System.IntPtr thisHandle, double value, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PictureFillSymbol_setOpacity")]
        private static unsafe partial void CoreRT_PictureFillSymbol_setOpacity(System.IntPtr thisHandle, float value, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PictureFillSymbol_setScaleX")]
        private static unsafe partial void CoreRT_PictureFillSymbol_setScaleX(System.IntPtr thisHandle, double value, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PictureFillSymbol_setScaleY")]
        private static unsafe partial void CoreRT_PictureFillSymbol_setScaleY(System.IntPtr thisHandle, double value, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PictureFillSymbol_setWidth")]
        private static unsafe partial void CoreRT_PictureFillSymbol_setWidth(System.IntPtr thisHandle, float value, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PictureFillSymbol_toMultilayerSymbol")]
        private static unsafe partial System.IntPtr CoreRT_PictureFillSymbol_toMultilayerSymbol(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        /// <summary>
        /// The two string-taking exports use DllImport with LPUTF8Str, so the runtime converts the
        /// managed string to a UTF-8 buffer for the duration of the call.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "CoreRT_PictureFillSymbol_createWithURL")]
        internal static extern unsafe System.IntPtr CoreRT_PictureFillSymbol_createWithURL_Native([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __url_native, System.IntPtr* __outErrorHandle_native);
        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "CoreRT_PictureFillSymbol_setURL")]
        internal static extern unsafe void CoreRT_PictureFillSymbol_setURL_Native(System.IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, System.IntPtr* __outErrorHandle_native);
        /// <summary>
        /// Weak GCHandle to this wrapper; its IntPtr is the target handed to native code. It does
        /// not keep the wrapper alive, which is why the callback entry points must handle a null
        /// Target.
        /// </summary>
        System.Runtime.InteropServices.GCHandle _weakThisHandle;
        /// <summary>
        /// Strong GCHandle to the disposer below, allocated once and freed in DisposeCallbacks.
        /// </summary>
        System.Runtime.InteropServices.GCHandle _strongDisposerHandle;
        /// <summary>
        /// Holds the weak handle; it doubles as the flag showing whether InitWeakThisHandle has
        /// already run.
        /// </summary>
        CoreWrapperBase.GCHandleDisposer _weakThisHandleDisposer;
        private void InitWeakThisHandle()
        {
            // Runs its body only once, so both callback registrations share one weak handle and
            // one strong handle no matter how often they are called.
            if (_weakThisHandleDisposer == null)
            {
                // A weak handle lets native code name this wrapper without preventing its
                // collection.
                _weakThisHandle = System.Runtime.InteropServices.GCHandle.Alloc(this, System.Runtime.InteropServices.GCHandleType.Weak);
                _weakThisHandleDisposer = new CoreWrapperBase.GCHandleDisposer(_weakThisHandle);
                // The default GCHandle type is strong, so the disposer stays reachable until
                // DisposeCallbacks frees this handle.
                _strongDisposerHandle = System.Runtime.InteropServices.GCHandle.Alloc(_weakThisHandleDisposer);
            }
        }
        /// <summary>
        /// Weak references mean the wrapper never keeps the handlers alive; if the caller drops a
        /// handler, events for it are skipped.
        /// </summary>
        System.WeakReference<ICoreCallback_Loadable_DoneLoading>? _weakDoneLoadingCallback;
        System.WeakReference<ICoreCallback_Loadable_LoadStatusChanged>? _weakLoadStatusChangedCallback;
    
        /// <summary>
        /// Registers or clears the DoneLoading callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetDoneLoadingCallback(ICoreCallback_Loadable_DoneLoading? callback)
        {
            // Zero target and null function pointer are the pair sent to native code to clear the
            // registration.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<System.IntPtr, System.IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                // The address of the UnmanagedCallersOnly method is taken directly; its Cdecl
                // convention matches the function pointer type.
                nativeCallback = &OnPrivateLoadable_DoneLoading;
                // Stored before the native registration, so an event fired during or right after
                // registration can already find the handler.
                _weakDoneLoadingCallback = new System.WeakReference<ICoreCallback_Loadable_DoneLoading>(callback);
                InitWeakThisHandle();
                // Native code stores this IntPtr and passes it back as targetHandle to
                // OnPrivateLoadable_DoneLoading.
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // Clearing the weak reference makes any in-flight native event skip the handler
                // even before the native side is updated.
                _weakDoneLoadingCallback = null;
            }

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureFillSymbol_setDoneLoadingCallback", Handle);
            // Registration replaces the previous one: a new handler overwrites the stored weak
            // reference, and null clears both sides.
            CoreRT_PictureFillSymbol_setDoneLoadingCallback((IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            // Unlike the other members, this call passes only the error handle to
            // Interop.CheckError.
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Registers or clears the LoadStatusChanged callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetLoadStatusChangedCallback(ICoreCallback_Loadable_LoadStatusChanged? callback)
        {
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<System.IntPtr, CoreLoadStatus, void> nativeCallback = null;
            if (callback != null)
            {
                // The target type is the LoadStatusChanged entry point, whose second parameter is
                // a CoreLoadStatus rather than a handle.
                nativeCallback = &OnPrivateLoadable_LoadStatusChanged;
                // Overwrites any earlier handler; only the latest one receives status changes.
                _weakLoadStatusChangedCallback = new System.WeakReference<ICoreCallback_Loadable_LoadStatusChanged>(callback);
                InitWeakThisHandle();
                // Uses the same shared weak handle as the DoneLoading registration.
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // Clearing works the same way as for DoneLoading: a null pointer and a zero target
                // are sent below.
                _weakLoadStatusChangedCallback = null;
            }

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureFillSymbol_setLoadStatusChangedCallback", Handle);
            // Native code receives the function pointer and target together, so one call both sets
            // and clears the registration.
            CoreRT_PictureFillSymbol_setLoadStatusChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            // As in SetDoneLoadingCallback, only the error handle is passed to Interop.CheckError.
            Interop.CheckError(__outErrorHandle_native);
        }
}
}
#nullable disable
