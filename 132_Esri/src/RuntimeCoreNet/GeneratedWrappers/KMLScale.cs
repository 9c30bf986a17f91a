using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    // public sealed class KMLScale : RuntimeCore.NativeHandleDisposableBase
    internal sealed class CoreKMLScale : CoreWrapperBase
    {
        private CoreKMLScale(IntPtr handle) : base(handle) { }
        /// <summary>
        /// Called when the wrapper is released. Native errors are written to errorInfoHandle and
        /// are not raised here.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLScale_destroy", Handle);
            CoreRT_KMLScale_destroy((IntPtr)this, errorInfoHandle);
            // Only the handle value is traced, because the native object has already been
            // destroyed at this point.
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// There is nothing to detach because this type registers no native callbacks.
        /// </summary>
        protected override void DisposeCallbacks()
        {
            // no callbacks for this type
        }

        /// <summary>
        /// Returns null for a zero handle. PrivateCreateFromHandleInternal_CoreKMLScale wraps the
        /// handle unconditionally.
        /// </summary>
        internal static CoreKMLScale PrivateCreateFromHandle(IntPtr handle)
        {

            CoreKMLScale result = null;
            if (handle != IntPtr.Zero)
            {
                result = new CoreKMLScale(handle);
            }
            return result;
        }

        internal static CoreKMLScale PrivateCreateFromHandleInternal_CoreKMLScale(IntPtr handle)
        {
            return new CoreKMLScale(handle);
        }

        // public KMLScale(double scaleX, double scaleY, double scaleZ);
        public unsafe CoreKMLScale(double scaleX, double scaleY, double scaleZ) : this(System.IntPtr.Zero)
        {
            // Marshal input parameters to unmanaged data types.
            IntPtr __errorNative;
            // The three factors are plain doubles passed by value, so they need no KeepAlive. Any
            // limits on them are enforced natively and come back through __errorNative.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLScale_create", IntPtr.Zero);
            var tempHandle = CoreRT_KMLScale_create(scaleX, scaleY, scaleZ, &__errorNative);
            InteropTrace.Log.EndNativeCall(callId, tempHandle, __errorNative);
            // The handle is set even when creation failed, so that Dispose below can release it.
            SetHandle(tempHandle);

            // Dispose runs before the error is raised, so a failed constructor leaves no live
            // handle.
            if (__errorNative != IntPtr.Zero)
                Dispose();

            Interop.CheckError(__errorNative, true);
        }

        // public double ScaleX { get; }
        //   The Scale X.
        public unsafe double ScaleX
        {
            get
            {
                // Marshal input parameters to unmanaged data types.

                IntPtr __errorNative;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLScale_getScaleX", Handle);
                // The double comes back directly and needs no conversion, unlike the
                // sbyte-returning calls.
                var __retVal = CoreRT_KMLScale_getScaleX((IntPtr)this, &__errorNative);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorNative);


                // Keeps this wrapper alive until the native read has finished with its handle.
                GC.KeepAlive(this);
                Interop.CheckError(__errorNative, true);

                // Return value if one was passed into this function.
                return __retVal;
            }
        }

        // public double ScaleY { get; }
        //   The Scale Y.
        public unsafe double ScaleY
        {
            get
            {
                // Marshal input parameters to unmanaged data types.

                IntPtr __errorNative;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLScale_getScaleY", Handle);
                var __retVal = CoreRT_KMLScale_getScaleY((IntPtr)this, &__errorNative);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorNative);


                GC.KeepAlive(this);
                Interop.CheckError(__errorNative, true);

                // Return value if one was passed into this function.
                return __retVal;
            }
        }

        // public double ScaleZ { get; }
        //   The Scale Z.
        public unsafe double ScaleZ
        {
            get
            {
                // Marshal input parameters to unmanaged data types.

                IntPtr __errorNative;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLScale_getScaleZ", Handle);
                var __retVal = CoreRT_KMLScale_getScaleZ((IntPtr)this, &__errorNative);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorNative);


                GC.KeepAlive(this);
                Interop.CheckError(__errorNative, true);

                // Return value if one was passed into this function.
                return __retVal;
            }
        }

        // internal long Hash();
        internal unsafe long Hash()
        {
            // Marshal input parameters to unmanaged data types.

            IntPtr __errorNative;
            // The hash is computed natively. Two wrappers over equal scales are still distinct
            // managed objects, so compare them with IsEqual and not with reference equality.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLScale_hash", Handle);
            var __retVal = CoreRT_KMLScale_hash((IntPtr)this, &__errorNative);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorNative);


            GC.KeepAlive(this);
            Interop.CheckError(__errorNative, true);

            // Return value if one was passed into this function.
            return __retVal;
        }

        // public bool IsEqual(KMLScale other);
        public unsafe bool IsEqual(CoreKMLScale other)
        {
            // Marshal input parameters to unmanaged data types.

            IntPtr __errorNative;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLScale_isEqual", Handle);
            // Equality is decided natively from the two handles; ScaleX, ScaleY and ScaleZ are not
            // compared here.
            var tempBool = CoreRT_KMLScale_isEqual((IntPtr)this, (IntPtr)other /* KMLScale */, (IntPtr*)&__errorNative);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorNative);

            // Any nonzero sbyte from native code means equal.
            var __retVal = (tempBool != 0) ? true : false;


            GC.KeepAlive(this);
            // Both wrappers must stay reachable until the native comparison returns, because it
            // reads both handles.
            GC.KeepAlive(other);
            Interop.CheckError(__errorNative, true);

            // Return value if one was passed into this function.
            return __retVal;
        }

        // ~~~~~~~~~~~~~~~~~
        // DllImports
        // ~~~~~~~~~~~~~~~~~

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_KMLScale_create(Double scaleX, Double scaleY, Double scaleZ, IntPtr* outErrorHandle); // KMLScale.KMLScale(Double, Double, Double)

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_KMLScale_destroy(IntPtr thisHandle, IntPtr* outErrorHandle); // KMLScale.Destroy()

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe double CoreRT_KMLScale_getScaleX(IntPtr thisHandle, IntPtr* outErrorHandle); // KMLScale.get_ScaleX() // Double

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe double CoreRT_KMLScale_getScaleY(IntPtr thisHandle, IntPtr* outErrorHandle); // KMLScale.get_ScaleY() // Double

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe double CoreRT_KMLScale_getScaleZ(IntPtr thisHandle, IntPtr* outErrorHandle); // KMLScale.get_ScaleZ() // Double

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe long CoreRT_KMLScale_hash(IntPtr thisHandle, IntPtr* outErrorHandle); // KMLScale.Hash() // Int64

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe sbyte CoreRT_KMLScale_isEqual(IntPtr thisHandle, IntPtr other, IntPtr* outErrorHandle); // KMLScale.IsEqual(KMLScale) // Boolean
    }
}
