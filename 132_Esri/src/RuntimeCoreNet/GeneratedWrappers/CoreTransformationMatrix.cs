/*
 * Wraps a native 3D transformation built from a quaternion rotation and a translation. Two static
 * factories create one, and AddTransformation and SubtractTransformation combine two into a new
 * native object. Seven getters read back the quaternion's x, y, z and w and the translation's x, y
 * and z. Every handle a native call returns passes through PrivateCreateFromHandle, so a zero
 * handle becomes null, and each call brackets the native function with InteropTrace entries and
 * hands its error slot to Interop.CheckError last.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// A 3D transformation (rotation and translation) held by the native core. Written from its callers: only the handle members they use.
    /// </summary>
    internal sealed unsafe class CoreTransformationMatrix : CoreWrapperBase
    {
        /// <summary>
        /// These imports omit EntryPoint, so each binds to the native export whose name matches the
        /// method's.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern void CoreRT_TransformationMatrix_destroy(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// The four quaternion components come before the three translation components. All seven
        /// are plain doubles, so a swapped argument would still compile; the order must match the
        /// native signature exactly.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern nint CoreRT_TransformationMatrix_createWithQuaternionAndTranslation(double quaternionX, double quaternionY, double quaternionZ, double quaternionW, double translationX, double translationY, double translationZ, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern nint CoreRT_TransformationMatrix_createIdentityMatrix(nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern nint CoreRT_TransformationMatrix_addTransformation(nint thisHandle, nint transformationMatrix, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern nint CoreRT_TransformationMatrix_subtractTransformation(nint thisHandle, nint transformationMatrix, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern double CoreRT_TransformationMatrix_getQuaternionX(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern double CoreRT_TransformationMatrix_getQuaternionY(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern double CoreRT_TransformationMatrix_getQuaternionZ(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern double CoreRT_TransformationMatrix_getQuaternionW(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern double CoreRT_TransformationMatrix_getTranslationX(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern double CoreRT_TransformationMatrix_getTranslationY(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern double CoreRT_TransformationMatrix_getTranslationZ(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// A static constructor runs once, before the first instance is created or any static
        /// member is used. This means the runtime environment's first-use hook runs before any
        /// native call made through this type.
        /// </summary>
        static CoreTransformationMatrix()
        {
            Esri.ArcGISRuntime.ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
        }

        /// <summary>
        /// The only constructor, and it is reached only through PrivateCreateFromHandle.
        /// </summary>
        private CoreTransformationMatrix(nint handle) : base(handle) { }

        /// <summary>
        /// Overrides the base hook that calls the native destroy function. Errors are written into
        /// the caller's errorInfoHandle slot rather than checked here, and HandleDestroyed closes
        /// the trace entry in place of EndNativeCall.
        /// </summary>
        protected override void PrivateDestroyHandle(nint* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TransformationMatrix_destroy", Handle);
            CoreRT_TransformationMatrix_destroy((nint)this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Nothing to release, since this wrapper registers no native callbacks.
        /// </summary>
        protected override void DisposeCallbacks() { }

        /// <summary>
        /// Returns null when the handle is zero, so a zero result from any of the native calls
        /// below yields null rather than a wrapper.
        /// </summary>
        internal static CoreTransformationMatrix PrivateCreateFromHandle(nint handle)
        {
            CoreTransformationMatrix result = null;
            if (handle != IntPtr.Zero)
            {
                result = new CoreTransformationMatrix(handle);
            }

            return result;
        }
            /// <summary>
            /// The wrapper is made before Interop.CheckError sees the error slot, so a nonzero
            /// handle returned along with an error is still owned by a managed object.
            /// </summary>
            internal static CoreTransformationMatrix CreateWithQuaternionAndTranslation(double quaternionX, double quaternionY, double quaternionZ, double quaternionW, double translationX, double translationY, double translationZ)
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TransformationMatrix_createWithQuaternionAndTranslation", IntPtr.Zero);
            var result = CoreRT_TransformationMatrix_createWithQuaternionAndTranslation(quaternionX, quaternionY, quaternionZ, quaternionW, translationX, translationY, translationZ, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            var matrix = PrivateCreateFromHandle(result);
            Interop.CheckError(errorHandle);
            return matrix;
        }

        /// <summary>
        /// Follows the same sequence as CreateWithQuaternionAndTranslation, with no arguments to
        /// pass.
        /// </summary>
        internal static CoreTransformationMatrix CreateIdentityMatrix()
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TransformationMatrix_createIdentityMatrix", IntPtr.Zero);
            var result = CoreRT_TransformationMatrix_createIdentityMatrix(&errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            var matrix = PrivateCreateFromHandle(result);
            Interop.CheckError(errorHandle);
            return matrix;
        }

        /// <summary>
        /// The core's result comes back as a third handle, separate from both operands. It is
        /// wrapped as a new matrix, or becomes null if that handle is zero.
        /// </summary>
        internal CoreTransformationMatrix AddTransformation(CoreTransformationMatrix transformationMatrix)
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TransformationMatrix_addTransformation", Handle);
            var result = CoreRT_TransformationMatrix_addTransformation((nint)this, (nint)transformationMatrix, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            // Both wrappers are kept reachable until the native call has returned, because their
            // handles were converted before the call and the managed references are not touched
            // afterwards.
            GC.KeepAlive(this);
            GC.KeepAlive(transformationMatrix);
            var matrix = PrivateCreateFromHandle(result);
            Interop.CheckError(errorHandle);
            return matrix;
        }

        /// <summary>
        /// Mirrors AddTransformation step for step and differs only in the native function called,
        /// so a change to one usually belongs in both.
        /// </summary>
        internal CoreTransformationMatrix SubtractTransformation(CoreTransformationMatrix transformationMatrix)
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TransformationMatrix_subtractTransformation", Handle);
            var result = CoreRT_TransformationMatrix_subtractTransformation((nint)this, (nint)transformationMatrix, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            GC.KeepAlive(this);
            GC.KeepAlive(transformationMatrix);
            var matrix = PrivateCreateFromHandle(result);
            Interop.CheckError(errorHandle);
            return matrix;
        }

        internal double QuaternionX
        {
            get
            {
                nint errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TransformationMatrix_getQuaternionX", Handle);
                var result = CoreRT_TransformationMatrix_getQuaternionX((nint)this, &errorHandle);
                // The getters pass IntPtr.Zero to EndNativeCall because the result is a double,
                // not a handle to trace.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
        }

        internal double QuaternionY
        {
            get
            {
                nint errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TransformationMatrix_getQuaternionY", Handle);
                var result = CoreRT_TransformationMatrix_getQuaternionY((nint)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
        }

        internal double QuaternionZ
        {
            get
            {
                nint errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TransformationMatrix_getQuaternionZ", Handle);
                var result = CoreRT_TransformationMatrix_getQuaternionZ((nint)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
        }

        internal double QuaternionW
        {
            get
            {
                nint errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TransformationMatrix_getQuaternionW", Handle);
                var result = CoreRT_TransformationMatrix_getQuaternionW((nint)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
        }

        /// <summary>
        /// The translation getters follow the same pattern as the quaternion getters, each reading
        /// one axis through its own native call, so reading all seven values takes seven separate
        /// native round trips.
        /// </summary>
        internal double TranslationX
        {
            get
            {
                nint errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TransformationMatrix_getTranslationX", Handle);
                var result = CoreRT_TransformationMatrix_getTranslationX((nint)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
        }

        internal double TranslationY
        {
            get
            {
                nint errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TransformationMatrix_getTranslationY", Handle);
                var result = CoreRT_TransformationMatrix_getTranslationY((nint)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
        }

        internal double TranslationZ
        {
            get
            {
                nint errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TransformationMatrix_getTranslationZ", Handle);
                var result = CoreRT_TransformationMatrix_getTranslationZ((nint)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
        }
    }
}
