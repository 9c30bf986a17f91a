/*
 * Wraps a native transformation-matrix camera controller through P/Invoke, with a managed object
 * that holds the native handle in its base class. Both public constructors first run the private
 * handle constructor with IntPtr.Zero, then create the native object and store its handle with
 * SetHandle. Each property accessor calls one native getter or setter with the same steps: trace
 * the call, pass a pointer to a zeroed error handle, keep the wrapper alive past the call, then
 * hand the error handle to Interop.CheckError. Change notifications flow from native code back
 * into managed code. A setter registers a static unmanaged-callable function together with a weak
 * GCHandle to this wrapper, and the static function forwards each notification to a listener that
 * is held only weakly. DisposeCallbacks unregisters both notifications and frees the strong handle
 * that the lazy handle setup allocated.
 */
using System;
using System.Runtime.InteropServices;


namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Camera controller for positioning and orienting the view camera.
    /// </summary>
    /// <remarks>
    /// 
    /// The transformed camera provided by the controller is a copy of the origin camera (see
    /// @link originCamera ), transformed using the specified transformation matrix (see @link
    /// transformationMatrix ).
    /// 
    /// The transformation matrix specifies the transformation in the potentially 3-dimensional
    /// space from the original camera focus point that is represented by the virtual screen 
    /// vectors to the final position of that same focus point. The matrix may contain any
    /// orientation and translation.
    /// </remarks>
    internal sealed partial class CoreTransformationMatrixCameraController : CoreCameraController
    {
        /// <summary>
        /// Weak GCHandle to this wrapper, passed to native code as the callback target; being weak,
        /// it does not keep the wrapper alive, so the callback functions must cope with its Target
        /// being null.
        /// </summary>
        private GCHandle _weakThisHandle;
        /// <summary>
        /// Strong handle that keeps the GCHandleDisposer reachable; it is allocated only by
        /// InitWeakThisHandle and freed in DisposeCallbacks.
        /// </summary>
        private GCHandle _strongDisposerHandle;
        /// <summary>
        /// Null until the first callback registration, so it also marks whether the weak handle has
        /// been set up.
        /// </summary>
        private GCHandleDisposer _weakThisHandleDisposer;

        /// <summary>
        /// Listeners are held weakly, so registering one does not keep it alive; once a listener is
        /// collected, its notifications are silently dropped.
        /// </summary>
        private WeakReference<ICoreCallback_TransformationMatrixCameraController_OriginCameraChanged> _weakOriginCameraChangedCallback;
        private WeakReference<ICoreCallback_TransformationMatrixCameraController_TranslationFactorChanged> _weakTranslationFactorChangedCallback;

        /// <summary>
        /// Every native entry point below takes a pointer to an error handle as its last argument,
        /// and the callers treat a non-zero value as a failure.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TransformationMatrixCameraController_create", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_TransformationMatrixCameraController_create(IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TransformationMatrixCameraController_createWithOriginCamera", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_TransformationMatrixCameraController_createWithOriginCamera(IntPtr originCamera, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TransformationMatrixCameraController_getClippingDistance", ExactSpelling = true)]
        private static extern unsafe double CoreRT_TransformationMatrixCameraController_getClippingDistance(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TransformationMatrixCameraController_getOriginCamera", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_TransformationMatrixCameraController_getOriginCamera(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TransformationMatrixCameraController_getTransformationMatrix", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_TransformationMatrixCameraController_getTransformationMatrix(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TransformationMatrixCameraController_getTranslationFactor", ExactSpelling = true)]
        private static extern unsafe double CoreRT_TransformationMatrixCameraController_getTranslationFactor(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TransformationMatrixCameraController_setClippingDistance", ExactSpelling = true)]
        private static extern unsafe void CoreRT_TransformationMatrixCameraController_setClippingDistance(IntPtr thisHandle, double value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TransformationMatrixCameraController_setOriginCamera", ExactSpelling = true)]
        private static extern unsafe void CoreRT_TransformationMatrixCameraController_setOriginCamera(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        /// <summary>
        /// Registration takes a Cdecl function pointer plus an opaque target handle, which native
        /// code passes back as the function's only argument.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TransformationMatrixCameraController_setOriginCameraChangedCallback", ExactSpelling = true)]
        private static extern unsafe void CoreRT_TransformationMatrixCameraController_setOriginCameraChangedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TransformationMatrixCameraController_setTransformationMatrix", ExactSpelling = true)]
        private static extern unsafe void CoreRT_TransformationMatrixCameraController_setTransformationMatrix(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TransformationMatrixCameraController_setTranslationFactor", ExactSpelling = true)]
        private static extern unsafe void CoreRT_TransformationMatrixCameraController_setTranslationFactor(IntPtr thisHandle, double value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TransformationMatrixCameraController_setTranslationFactorChangedCallback", ExactSpelling = true)]
        private static extern unsafe void CoreRT_TransformationMatrixCameraController_setTranslationFactorChangedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

        /// <include file='ArcGISRuntime.xml' path='Class[@name="TransformationMatrixCameraController"]/Constructor[not(@hidden) and count(Parameter)=0]/*' />
        public unsafe CoreTransformationMatrixCameraController()
            : this(IntPtr.Zero)
        {
            // The base constructor has already run with IntPtr.Zero, so the wrapper has no native
            // handle until SetHandle below.
            IntPtr __result;
            IntPtr __errorHandle = IntPtr.Zero;
            {
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_TransformationMatrixCameraController_create), IntPtr.Zero);

                // The native create writes into __errorHandle through its address, which is why
                // the local starts at IntPtr.Zero.
                __result = CoreRT_TransformationMatrixCameraController_create(&__errorHandle);

                InteropTrace.Log.EndNativeCall(callId, __result, __errorHandle);
            }
            // The handle is stored before the error check, so the Dispose below runs with whatever
            // handle the native call returned already in place.
            SetHandle(__result);

            // On failure the half-built object is disposed before CheckError sees the error, so a
            // throwing constructor does not leave a live wrapper behind.
            if (__errorHandle != IntPtr.Zero)
            {
                this.Dispose();
            }
            Interop.CheckError(__errorHandle);
        }

        /// <include file='ArcGISRuntime.xml' path='Class[@name="TransformationMatrixCameraController"]/Constructor[not(@hidden) and count(Parameter)=1 and Parameter[@name="originCamera"]]/*' />
        public unsafe CoreTransformationMatrixCameraController(CoreCamera originCamera)
            : this(IntPtr.Zero)
        {
            // Same sequence as the parameterless constructor, but the native object is created
            // from an existing camera.
            IntPtr __result;
            IntPtr __errorHandle = IntPtr.Zero;
            {
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_TransformationMatrixCameraController_createWithOriginCamera), IntPtr.Zero);

                __result = CoreRT_TransformationMatrixCameraController_createWithOriginCamera((IntPtr)originCamera, &__errorHandle);

                InteropTrace.Log.EndNativeCall(callId, __result, __errorHandle);
            }
            // Native code received only the camera's raw handle, so this keeps the managed camera
            // reachable until the native call has returned.
            GC.KeepAlive(originCamera);


            SetHandle(__result);

            if (__errorHandle != IntPtr.Zero)
            {
                this.Dispose();
            }
            Interop.CheckError(__errorHandle);
        }

        /// <summary>
        /// Wraps an existing handle without any native call; the public constructors pass
        /// IntPtr.Zero here and set the real handle afterwards.
        /// </summary>
        private CoreTransformationMatrixCameraController(IntPtr handle)
            : base(handle)
        {
        }


        /// <summary>
        /// Passing null to both setters clears the weak listener fields and registers a null
        /// function pointer with native code, so no further notifications target this wrapper.
        /// </summary>
        protected override void DisposeCallbacks()
        {

            // Callbacks for implemented interfaces
            SetOriginCameraChangedCallback(null);
            SetTranslationFactorChangedCallback(null);

            // The strong handle exists only if a callback was ever registered, and GCHandle.Free
            // throws on a handle that is not allocated.
            if (_strongDisposerHandle.IsAllocated)
            {
                _strongDisposerHandle.Free();
            }
        }

        private void InitWeakThisHandle()
        {
            // The null check makes this idempotent, so both callback setters share one weak handle
            // and one disposer.
            if (_weakThisHandleDisposer == null)
            {

                // This block of code needs to be executed lazily (and not in the constructor).
                // Since the "this" object may not be fully constructed inside the constructor,
                // GCHandle.Alloc() may fail and throw an ArgumentException when trying to create
                // the weak handle. We will wait with initializing the weak handle until we need
                // it. At that point we can be certain that the "this" object is fully constructed.
                _weakThisHandle = GCHandle.Alloc(this, GCHandleType.Weak);

                _weakThisHandleDisposer = new GCHandleDisposer(_weakThisHandle);
                // Only the disposer is held strongly; the wrapper itself stays reachable only
                // through normal references.
                _strongDisposerHandle = GCHandle.Alloc(_weakThisHandleDisposer);

            }
        }

        /// <summary>
        /// Maps a zero native handle to null, so a native "no object" result becomes a null wrapper
        /// rather than a wrapper around zero.
        /// </summary>
        internal static CoreTransformationMatrixCameraController PrivateCreateFromHandle(IntPtr handle)
        {
            CoreTransformationMatrixCameraController transformationMatrixCameraController = null;

            if (!handle.Equals(IntPtr.Zero))
            {
                transformationMatrixCameraController = new CoreTransformationMatrixCameraController(handle);
            }

            return transformationMatrixCameraController;
        }

        /// <exclude />
        internal static CoreTransformationMatrixCameraController PrivateCreateFromHandleInternal_CoreTransformationMatrixCameraController(IntPtr handle)
        {
            // Unlike PrivateCreateFromHandle, there is no zero check, so IntPtr.Zero yields a
            // wrapper with an empty handle.
            return new CoreTransformationMatrixCameraController(handle);
        }

        /// <summary>
        /// Distance for positioning the near clipping plane (in world units).
        /// </summary>
        /// <remarks>
        /// 
        /// The position of the near clipping plane is defined as the original
        /// camera position plus the distance as measured along the original
        /// camera line of sight.
        /// </remarks>
        /// <since>200.0.0</since>
        public unsafe double ClippingDistance
        {
            // Each accessor in this class uses the same sequence: begin trace, native call with
            // the error pointer, end trace, KeepAlive, CheckError.
            get
            {
                double __result;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_TransformationMatrixCameraController_getClippingDistance), Handle);
                IntPtr __errorHandle = IntPtr.Zero;
                {
                    __result = CoreRT_TransformationMatrixCameraController_getClippingDistance((IntPtr)this, &__errorHandle);
                }
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorHandle);
                // Keeps this wrapper reachable until the native call that used its raw handle has
                // returned.
                GC.KeepAlive(this);

                // The error is checked before the value is returned, so a failed native call never
                // hands back __result.
                Interop.CheckError(__errorHandle);
                return __result;
            }
            set
            {
                // The setter passes value straight to native code; no range is enforced on the
                // managed side.
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_TransformationMatrixCameraController_setClippingDistance), Handle);
                IntPtr __errorHandle = IntPtr.Zero;
                {
                    CoreRT_TransformationMatrixCameraController_setClippingDistance((IntPtr)this, value, &__errorHandle);
                }
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorHandle);
                GC.KeepAlive(this);

                Interop.CheckError(__errorHandle);
            }
        }

        /// <summary>
        /// Camera that will serve as the origin the transformed camera.
        /// </summary>
        /// <remarks>
        /// 
        /// A transformation matrix is applied to this origin camera to compute the crucial
        /// transformations.
        /// </remarks>
        /// <since>200.0.0</since>
        public unsafe CoreCamera OriginCamera
        {
            // Returns a new wrapper for the native camera on each get.
            get
            {
                IntPtr __result;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_TransformationMatrixCameraController_getOriginCamera), Handle);
                IntPtr __errorHandle = IntPtr.Zero;
                {
                    __result = CoreRT_TransformationMatrixCameraController_getOriginCamera((IntPtr)this, &__errorHandle);
                }
                InteropTrace.Log.EndNativeCall(callId, __result, __errorHandle);
                // A zero handle from native code becomes null here; the wrapper is built before
                // the error check.
                CoreCamera coreWrapper_CoreCamera = CoreCamera.PrivateCreateFromHandle(__result);
                GC.KeepAlive(this);

                Interop.CheckError(__errorHandle);
                return coreWrapper_CoreCamera;
            }
            set
            {
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_TransformationMatrixCameraController_setOriginCamera), Handle);
                IntPtr __errorHandle = IntPtr.Zero;
                {
                    CoreRT_TransformationMatrixCameraController_setOriginCamera((IntPtr)this, (IntPtr)value, &__errorHandle);
                }
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorHandle);
                GC.KeepAlive(this);
                // The assigned camera is kept alive as well, because native code received only its
                // raw handle.
                GC.KeepAlive(value);

                Interop.CheckError(__errorHandle);
            }
        }

        /// <summary>
        /// Matrix to transform the original camera.
        /// </summary>
        /// <remarks>
        /// 
        /// The matrix is applied to the point of focus for the original camera. This allows
        /// convenient retention of the yaw and pitch that was specified for this origin camera.
        /// </remarks>
        /// <since>200.0.0</since>
        public unsafe CoreTransformationMatrix TransformationMatrix
        {
            // Returns a new wrapper around the native matrix on each get, created through
            // CoreTransformationMatrix.PrivateCreateFromHandle.
            get
            {
                IntPtr __result;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_TransformationMatrixCameraController_getTransformationMatrix), Handle);
                IntPtr __errorHandle = IntPtr.Zero;
                {
                    __result = CoreRT_TransformationMatrixCameraController_getTransformationMatrix((IntPtr)this, &__errorHandle);
                }
                InteropTrace.Log.EndNativeCall(callId, __result, __errorHandle);
                CoreTransformationMatrix coreWrapper_CoreTransformationMatrix = CoreTransformationMatrix.PrivateCreateFromHandle(__result);
                GC.KeepAlive(this);

                Interop.CheckError(__errorHandle);
                return coreWrapper_CoreTransformationMatrix;
            }
            set
            {
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_TransformationMatrixCameraController_setTransformationMatrix), Handle);
                IntPtr __errorHandle = IntPtr.Zero;
                {
                    CoreRT_TransformationMatrixCameraController_setTransformationMatrix((IntPtr)this, (IntPtr)value, &__errorHandle);
                }
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorHandle);
                GC.KeepAlive(this);
                // Keeps the assigned matrix wrapper alive until the native setter has used its
                // handle.
                GC.KeepAlive(value);

                Interop.CheckError(__errorHandle);
            }
        }

        /// <summary>
        /// Distance for positioning the camera above the focus point (in world units).
        /// </summary>
        /// <remarks>
        /// 
        /// The position of the transformed camera is defined as the origin camera position plus
        /// the focus point offset (as specified by this property) as measured along the original
        /// camera line of sight.
        /// </remarks>
        /// <since>200.0.0</since>
        public unsafe double TranslationFactor
        {
            // A plain double round trip to native code with no managed caching; each read queries
            // the native object.
            get
            {
                double __result;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_TransformationMatrixCameraController_getTranslationFactor), Handle);
                IntPtr __errorHandle = IntPtr.Zero;
                {
                    __result = CoreRT_TransformationMatrixCameraController_getTranslationFactor((IntPtr)this, &__errorHandle);
                }
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorHandle);
                GC.KeepAlive(this);

                Interop.CheckError(__errorHandle);
                return __result;
            }
            set
            {
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_TransformationMatrixCameraController_setTranslationFactor), Handle);
                IntPtr __errorHandle = IntPtr.Zero;
                {
                    CoreRT_TransformationMatrixCameraController_setTranslationFactor((IntPtr)this, value, &__errorHandle);
                }
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorHandle);
                GC.KeepAlive(this);

                Interop.CheckError(__errorHandle);
            }
        }

        /// <summary>
        /// Callable only from native code; the Cdecl convention matches the delegate*
        /// unmanaged[Cdecl] type used at registration.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateTransformationMatrixCameraController_OriginCameraChanged(
            IntPtr targetHandle)
        {
            // The target handle is the weak GCHandle from InitWeakThisHandle; once the wrapper has
            // been collected, Target is null and the as-cast yields null.
            var __this = GCHandle.FromIntPtr(targetHandle).Target as CoreTransformationMatrixCameraController;
            // The trace records IntPtr.Zero when the wrapper is gone, so callbacks after
            // collection are still logged.
            long callId = InteropTrace.Log.BeginCallback("TransformationMatrixCameraController_originCameraChanged", __this != null ? __this.Handle : IntPtr.Zero);

            // For safe dispose and thread safety
            if (__this != null && __this._weakOriginCameraChangedCallback != null)
            {
                // TryGetTarget fails when the listener has been collected, and the notification is
                // then dropped without error.
                if (__this._weakOriginCameraChangedCallback.TryGetTarget(out var callback))
                {
                    callback.OriginCameraChanged();
                }
            }
            GC.KeepAlive(__this);
            InteropTrace.Log.EndCallback(callId);
        }
        /// <summary>
        /// Same dispatch as the origin-camera callback, but for translation-factor changes; it
        /// reads its own weak listener field.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateTransformationMatrixCameraController_TranslationFactorChanged(
            IntPtr targetHandle)
        {
            var __this = GCHandle.FromIntPtr(targetHandle).Target as CoreTransformationMatrixCameraController;
            long callId = InteropTrace.Log.BeginCallback("TransformationMatrixCameraController_translationFactorChanged", __this != null ? __this.Handle : IntPtr.Zero);

            // For safe dispose and thread safety
            if (__this != null && __this._weakTranslationFactorChangedCallback != null)
            {
                if (__this._weakTranslationFactorChangedCallback.TryGetTarget(out var callback))
                {
                    callback.TranslationFactorChanged();
                }
            }
            GC.KeepAlive(__this);
            InteropTrace.Log.EndCallback(callId);
        }
    
        /// <summary>
        /// Registers or clears the OriginCameraChanged callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetOriginCameraChangedCallback(ICoreCallback_TransformationMatrixCameraController_OriginCameraChanged? callback)
        {
            // With a null callback, both the function pointer and the target stay zero, and
            // sending those to native code unregisters the notification.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateTransformationMatrixCameraController_OriginCameraChanged;
                // The field is set before the native registration, so a notification that arrives
                // right after registering finds the listener.
                _weakOriginCameraChangedCallback = new System.WeakReference<ICoreCallback_TransformationMatrixCameraController_OriginCameraChanged>(callback);
                InitWeakThisHandle();
                // Native code receives the weak handle's IntPtr form, which
                // OnPrivate..._OriginCameraChanged turns back into the wrapper with
                // GCHandle.FromIntPtr.
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakOriginCameraChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TransformationMatrixCameraController_setOriginCameraChangedCallback", Handle);
            // The same call both registers and unregisters, depending on whether nativeCallback is
            // null.
            CoreRT_TransformationMatrixCameraController_setOriginCameraChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the TranslationFactorChanged callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetTranslationFactorChangedCallback(ICoreCallback_TransformationMatrixCameraController_TranslationFactorChanged? callback)
        {
            // Same steps as SetOriginCameraChangedCallback, but it uses the translation-factor
            // listener field and native entry point, sharing the single weak this-handle.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateTransformationMatrixCameraController_TranslationFactorChanged;
                _weakTranslationFactorChangedCallback = new System.WeakReference<ICoreCallback_TransformationMatrixCameraController_TranslationFactorChanged>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakTranslationFactorChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TransformationMatrixCameraController_setTranslationFactorChangedCallback", Handle);
            CoreRT_TransformationMatrixCameraController_setTranslationFactorChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
}
}
