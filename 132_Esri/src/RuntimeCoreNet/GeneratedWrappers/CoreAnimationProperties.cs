/*
 * Wraps a native animation-properties object (delay, duration, curve and add mode) in a managed
 * class whose members each forward to an entry point in libRuntimeCoreNet. A wrapper is created in
 * one of two ways: a public constructor runs a native create call, or PrivateCreateFromHandle
 * wraps a handle that already exists. PrivateDestroyHandle frees the native object for the base
 * type. Each property getter and setter follows one pattern: call the native function with an out
 * error handle, keep the wrapper alive across the call, then pass the error handle to
 * Interop.CheckError before returning.
 */
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers {
    /// <summary>
    /// Holds no managed state of its own; every value lives in the native object, so reading a
    /// property after setting it is a round trip to native code, not a cached field.
    /// </summary>
    internal class CoreAnimationProperties : CoreWrapperBase {
        /// <summary>
        /// Every native function here takes a trailing out error handle; the constructors treat a
        /// non-zero value there as failure, and each caller hands it to Interop.CheckError before
        /// using the result.
        /// </summary>
        [DllImport("libRuntimeCoreNet", EntryPoint="CoreRT_AnimationProperties_create")]
        private static extern System.IntPtr CoreRT_AnimationProperties_create(out System.IntPtr outErrorHandle);
        /// <summary>
        /// The four settings go in the order delay, duration, curve, addMode, which matches the
        /// public constructor's parameters one to one.
        /// </summary>
        [DllImport("libRuntimeCoreNet", EntryPoint="CoreRT_AnimationProperties_createWithValues")]
        private static extern System.IntPtr CoreRT_AnimationProperties_createWithValues(float delay, float duration, RuntimeCoreNet.GeneratedWrappers.CoreAnimationCurve curve, RuntimeCoreNet.GeneratedWrappers.CoreAnimationAddMode addMode, out System.IntPtr outErrorHandle);
        [DllImport("libRuntimeCoreNet", EntryPoint="CoreRT_AnimationProperties_destroy")]
        private static extern void CoreRT_AnimationProperties_destroy(System.IntPtr animationProperties, out System.IntPtr outErrorHandle);
        [DllImport("libRuntimeCoreNet", EntryPoint="CoreRT_AnimationProperties_getAddMode")]
        private static extern RuntimeCoreNet.GeneratedWrappers.CoreAnimationAddMode CoreRT_AnimationProperties_getAddMode(System.IntPtr animationProperties, out System.IntPtr outErrorHandle);
        [DllImport("libRuntimeCoreNet", EntryPoint="CoreRT_AnimationProperties_getCurve")]
        private static extern RuntimeCoreNet.GeneratedWrappers.CoreAnimationCurve CoreRT_AnimationProperties_getCurve(System.IntPtr animationProperties, out System.IntPtr outErrorHandle);
        [DllImport("libRuntimeCoreNet", EntryPoint="CoreRT_AnimationProperties_getDelay")]
        private static extern float CoreRT_AnimationProperties_getDelay(System.IntPtr animationProperties, out System.IntPtr outErrorHandle);
        [DllImport("libRuntimeCoreNet", EntryPoint="CoreRT_AnimationProperties_getDuration")]
        private static extern float CoreRT_AnimationProperties_getDuration(System.IntPtr animationProperties, out System.IntPtr outErrorHandle);
        [DllImport("libRuntimeCoreNet", EntryPoint="CoreRT_AnimationProperties_setAddMode")]
        private static extern void CoreRT_AnimationProperties_setAddMode(System.IntPtr animationProperties, RuntimeCoreNet.GeneratedWrappers.CoreAnimationAddMode value, out System.IntPtr outErrorHandle);
        [DllImport("libRuntimeCoreNet", EntryPoint="CoreRT_AnimationProperties_setCurve")]
        private static extern void CoreRT_AnimationProperties_setCurve(System.IntPtr animationProperties, RuntimeCoreNet.GeneratedWrappers.CoreAnimationCurve value, out System.IntPtr outErrorHandle);
        [DllImport("libRuntimeCoreNet", EntryPoint="CoreRT_AnimationProperties_setDelay")]
        private static extern void CoreRT_AnimationProperties_setDelay(System.IntPtr animationProperties, float value, out System.IntPtr outErrorHandle);
        [DllImport("libRuntimeCoreNet", EntryPoint="CoreRT_AnimationProperties_setDuration")]
        private static extern void CoreRT_AnimationProperties_setDuration(System.IntPtr animationProperties, float value, out System.IntPtr outErrorHandle);
        protected CoreAnimationProperties(System.IntPtr handle) : base(handle)
            {
            }

        /// <summary>
        /// The base type uses this override to free the native object; this is converted implicitly
        /// to an IntPtr for the destroy call, and any error comes back through errorInfoHandle
        /// rather than being checked here.
        /// </summary>
        protected override void PrivateDestroyHandle(out System.IntPtr errorInfoHandle)
            {
                CoreRT_AnimationProperties_destroy(this, out errorInfoHandle);
            }

        /// <summary>
        /// Empty because this type registers no native callbacks, so there is nothing to detach on
        /// disposal.
        /// </summary>
        protected override void DisposeCallbacks()
            {
            }

        /// <summary>
        /// Maps a native pointer to a wrapper: IntPtr.Zero gives null rather than a wrapper around
        /// a null handle, and any other value gets a fresh wrapper on each call, so two calls with
        /// the same handle give two distinct objects.
        /// </summary>
        internal static CoreAnimationProperties PrivateCreateFromHandle(System.IntPtr handle)
            {
                CoreAnimationProperties result = null;
                if (handle != System.IntPtr.Zero)
                {
                    result = new CoreAnimationProperties(handle);
                }
                return result;
            }

        /// <summary>Constructs a default CoreAnimationProperties.</summary>
        public CoreAnimationProperties() : this(System.IntPtr.Zero)
            {
                // The constructor chains to the protected one with IntPtr.Zero so the base starts
                // empty. SetHandle stores the native result before the error test, so that Dispose
                // on failure acts on whatever handle create returned.
                System.IntPtr errorHandle;
                System.IntPtr handle = CoreRT_AnimationProperties_create(out errorHandle);
                SetHandle(handle);
                if (errorHandle != System.IntPtr.Zero) { Dispose(); }
                // Dispose runs before CheckError, so when construction fails, its partial native
                // state has already been released by the time the error handle is checked.
                Interop.CheckError(errorHandle);
                
            }
        /// <summary>Constructs CoreAnimationProperties with specific values.</summary>
        public CoreAnimationProperties(float delay, float duration, RuntimeCoreNet.GeneratedWrappers.CoreAnimationCurve curve, RuntimeCoreNet.GeneratedWrappers.CoreAnimationAddMode addMode) : this(System.IntPtr.Zero)
            {
                System.IntPtr errorHandle;
                // Same sequence as the default constructor. The values go to native code
                // unchanged, with no managed range check, so a negative delay, for example,
                // reaches the native side as it is.
                System.IntPtr handle = CoreRT_AnimationProperties_createWithValues(delay, duration, curve, addMode, out errorHandle);
                SetHandle(handle);
                if (errorHandle != System.IntPtr.Zero) { Dispose(); }
                Interop.CheckError(errorHandle);
                
            }

        public RuntimeCoreNet.GeneratedWrappers.CoreAnimationAddMode AddMode
            {
                get  
                {
                    
                    // Every accessor below uses this pattern. The wrapper is passed as this and
                    // converted implicitly to an IntPtr. GC.KeepAlive after the call stops the
                    // collector from treating the wrapper as dead, and any finalizer from freeing
                    // the native object, while native code is still using it.
                    System.IntPtr errorHandle;
                    RuntimeCoreNet.GeneratedWrappers.CoreAnimationAddMode retVal = CoreRT_AnimationProperties_getAddMode(this, out errorHandle);
                    System.GC.KeepAlive(this);
                    // CheckError comes after KeepAlive, and retVal is returned only after the
                    // error handle has gone through CheckError.
                    Interop.CheckError(errorHandle);
                    return retVal;
                }
                set
                {
                    
                    System.IntPtr errorHandle;
                    // Setters write straight to the native object; the value is not validated in
                    // managed code.
                    CoreRT_AnimationProperties_setAddMode(this, value, out errorHandle);
                    System.GC.KeepAlive(this);
                    Interop.CheckError(errorHandle);
                    
                }
            }
        public RuntimeCoreNet.GeneratedWrappers.CoreAnimationCurve Curve
            {
                get  
                {
                    
                    System.IntPtr errorHandle;
                    RuntimeCoreNet.GeneratedWrappers.CoreAnimationCurve retVal = CoreRT_AnimationProperties_getCurve(this, out errorHandle);
                    System.GC.KeepAlive(this);
                    Interop.CheckError(errorHandle);
                    return retVal;
                }
                set
                {
                    
                    System.IntPtr errorHandle;
                    CoreRT_AnimationProperties_setCurve(this, value, out errorHandle);
                    System.GC.KeepAlive(this);
                    Interop.CheckError(errorHandle);
                    
                }
            }
        public float Delay
            {
                get  
                {
                    
                    System.IntPtr errorHandle;
                    // Delay and Duration are single-precision floats on both sides of the call; no
                    // conversion happens here.
                    float retVal = CoreRT_AnimationProperties_getDelay(this, out errorHandle);
                    System.GC.KeepAlive(this);
                    Interop.CheckError(errorHandle);
                    return retVal;
                }
                set
                {
                    
                    System.IntPtr errorHandle;
                    CoreRT_AnimationProperties_setDelay(this, value, out errorHandle);
                    System.GC.KeepAlive(this);
                    Interop.CheckError(errorHandle);
                    
                }
            }
        public float Duration
            {
                get  
                {
                    
                    System.IntPtr errorHandle;
                    float retVal = CoreRT_AnimationProperties_getDuration(this, out errorHandle);
                    System.GC.KeepAlive(this);
                    Interop.CheckError(errorHandle);
                    return retVal;
                }
                set
                {
                    
                    System.IntPtr errorHandle;
                    CoreRT_AnimationProperties_setDuration(this, value, out errorHandle);
                    System.GC.KeepAlive(this);
                    Interop.CheckError(errorHandle);
                    
                }
            }
    }
}
