/*
 * Wraps a native scene environment object (atmosphere, background colour, lighting and stars)
 * behind a managed class. Each member follows the same pattern: it logs the start of a native
 * call, calls the imported function with the wrapper's handle and an error out-parameter, logs the
 * end, keeps the managed objects alive, and then passes the error handle to Interop.CheckError.
 * Instances come from one of two constructors, which create a new native object, or from the
 * static factories, which adopt an existing handle. PrivateDestroyHandle releases the native
 * object when the base class disposes the wrapper.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreSceneEnvironment : CoreWrapperBase
    {
		#region Native function imports
        /// <summary>
        /// Every import takes a final pointer to an IntPtr that the native side uses to report an
        /// error handle, and callers treat a non-zero value there as a failure.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_SceneEnvironment_create(IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_SceneEnvironment_createWithParameters(sbyte isAtmosphereEnabled, IntPtr backgroundColor, IntPtr lighting, sbyte areStarsEnabled, IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_SceneEnvironment_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_SceneEnvironment_getAreStarsEnabled(IntPtr thisHandle, IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_SceneEnvironment_getBackgroundColor(IntPtr thisHandle, IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_SceneEnvironment_getIsAtmosphereEnabled(IntPtr thisHandle, IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_SceneEnvironment_getLighting(IntPtr thisHandle, IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_SceneEnvironment_setAreStarsEnabled(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_SceneEnvironment_setBackgroundColor(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_SceneEnvironment_setIsAtmosphereEnabled(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_SceneEnvironment_setLighting(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        #endregion

        /// <summary>
        /// Only stores an existing native handle. The public constructors chain here with
        /// IntPtr.Zero and set the real handle afterwards.
        /// </summary>
        private CoreSceneEnvironment(IntPtr handle) : base(handle) { }
        

        #region Cleanup calls

        /// <summary>
        /// The base class supplies the error pointer. The destroy call is traced with the current
        /// Handle so it can be matched to HandleDestroyed.
        /// </summary>
        protected unsafe override void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SceneEnvironment_destroy", Handle);
            CoreRT_SceneEnvironment_destroy((IntPtr)(CoreWrapperBase)this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// A zero handle becomes a null wrapper rather than a wrapper around nothing. For example,
        /// a native getter that returns IntPtr.Zero yields null here.
        /// </summary>
        internal static CoreSceneEnvironment PrivateCreateFromHandle(IntPtr handle)
        {
            CoreSceneEnvironment result = null;
            if (handle != IntPtr.Zero)
            {
                result = new CoreSceneEnvironment(handle);
            }
            return result;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this factory does not check for zero, so it always
        /// returns a wrapper, even for IntPtr.Zero.
        /// </summary>
        internal static CoreSceneEnvironment PrivateCreateFromHandleInternal_CoreSceneEnvironment(IntPtr handle)
        {
            return new CoreSceneEnvironment(handle);
        }

        #endregion

        /// <summary>
        /// Chaining to this(IntPtr.Zero) lets the base class be built before the native object
        /// exists; SetHandle then installs the pointer that the create call returns.
        /// </summary>
        public unsafe CoreSceneEnvironment() : this(IntPtr.Zero)
        {
            IntPtr result;
            IntPtr errorInfoResult;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SceneEnvironment_create", IntPtr.Zero);
            result = CoreRT_SceneEnvironment_create(&errorInfoResult);
            InteropTrace.Log.EndNativeCall(callId, result, errorInfoResult);
            // The handle is set even on failure, so that Dispose below can release whatever the
            // native create call returned.
            SetHandle(result);
            // Disposing before CheckError means that a failed construction has already released
            // its native object by the time the error is reported.
            if (errorInfoResult != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(errorInfoResult, true);
        }
        public unsafe CoreSceneEnvironment(bool isAtmosphereEnabled, CoreColor backgroundColor, CoreElement lighting, bool areStarsEnabled) : this(IntPtr.Zero)
        {
            IntPtr result;
            IntPtr errorInfoResult;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SceneEnvironment_createWithParameters", IntPtr.Zero);
            // The native boolean parameters are sbyte, so true is passed as 1 and false as 0. The
            // colour and lighting wrappers are passed as their native handles through the
            // CoreWrapperBase conversion.
            result = CoreRT_SceneEnvironment_createWithParameters(isAtmosphereEnabled ? (sbyte)1 : (sbyte)0, (IntPtr)(CoreWrapperBase)backgroundColor, (IntPtr)(CoreWrapperBase)lighting, areStarsEnabled ? (sbyte)1 : (sbyte)0, &errorInfoResult);
            InteropTrace.Log.EndNativeCall(callId, result, errorInfoResult);
            // These calls stop the argument wrappers from being finalized, which would release
            // their native handles, while the native call still uses them.
            GC.KeepAlive(backgroundColor);
            GC.KeepAlive(lighting);
            SetHandle(result);
            if (errorInfoResult != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(errorInfoResult, true);
        }

        #region Calls wrapping native methods
        public unsafe bool AreStarsEnabled
        {
            get
            {
                IntPtr errorInfoResult;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SceneEnvironment_getAreStarsEnabled", Handle);
                // Any non-zero byte from the native side is read as true, and only 0 as false.
                bool result = CoreRT_SceneEnvironment_getAreStarsEnabled((IntPtr)(CoreWrapperBase)this, &errorInfoResult) != 0;
                // The result slot is logged as IntPtr.Zero because a boolean result is not a
                // handle.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoResult);
                // Keeps this wrapper reachable until the native call has returned, so that its
                // finalizer cannot destroy the handle during the call.
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoResult, true);
                return result;
            }
            set
            {
                IntPtr errorInfoResult;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SceneEnvironment_setAreStarsEnabled", Handle);
                // Maps the value to 1 or 0 in the same way as the constructor.
                CoreRT_SceneEnvironment_setAreStarsEnabled((IntPtr)(CoreWrapperBase)this, value ? (sbyte)1 : (sbyte)0, &errorInfoResult);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoResult);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoResult, true);
            }
        }
        public unsafe CoreColor BackgroundColor
        {
            get
            {
                IntPtr errorInfoResult;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SceneEnvironment_getBackgroundColor", Handle);
                // The colour comes back as a raw native pointer, which is logged as the call's
                // result before it is wrapped.
                IntPtr colorPointerResult = CoreRT_SceneEnvironment_getBackgroundColor((IntPtr)(CoreWrapperBase)this, &errorInfoResult);
                InteropTrace.Log.EndNativeCall(callId, colorPointerResult, errorInfoResult);
                // The pointer is wrapped before the error check, so a wrapper may already exist
                // for the returned pointer when CheckError runs.
                CoreColor result = CoreColor.PrivateCreateFromHandle(colorPointerResult);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoResult, true);
                return result;
            }
            set
            {
                IntPtr errorInfoResult;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SceneEnvironment_setBackgroundColor", Handle);
                // Passes the native handle of the new colour; the wrapper in value is kept alive
                // below until the call returns.
                CoreRT_SceneEnvironment_setBackgroundColor((IntPtr)(CoreWrapperBase)this, (IntPtr)(CoreWrapperBase)value, &errorInfoResult);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoResult);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(errorInfoResult, true);
            }
        }
        public unsafe bool IsAtmosphereEnabled
        {
            get
            {
                IntPtr errorInfoResult;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SceneEnvironment_getIsAtmosphereEnabled", Handle);
                // Reads the atmosphere flag using the same non-zero-is-true rule as
                // AreStarsEnabled.
                bool result = CoreRT_SceneEnvironment_getIsAtmosphereEnabled((IntPtr)(CoreWrapperBase)this, &errorInfoResult) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoResult);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoResult, true);
                return result;
            }
            set
            {
                IntPtr errorInfoResult;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SceneEnvironment_setIsAtmosphereEnabled", Handle);
                // Sends the atmosphere flag as 1 or 0.
                CoreRT_SceneEnvironment_setIsAtmosphereEnabled((IntPtr)(CoreWrapperBase)this, value ? (sbyte)1 : (sbyte)0, &errorInfoResult);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoResult);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoResult, true);
            }
        }
        public unsafe CoreElement Lighting
        {
            get
            {
                IntPtr errorInfoResult;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SceneEnvironment_getLighting", Handle);
                // Returns a raw element pointer for the lighting, which is logged as the call's
                // result and then wrapped.
                IntPtr elementPointerResult = CoreRT_SceneEnvironment_getLighting((IntPtr)(CoreWrapperBase)this, &errorInfoResult);
                InteropTrace.Log.EndNativeCall(callId, elementPointerResult, errorInfoResult);
                // The lighting is exposed as a general CoreElement wrapper, not as a more specific
                // type.
                CoreElement result = CoreElement.PrivateCreateFromHandle(elementPointerResult);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoResult, true);
                return result;
            }
            set
            {
                IntPtr errorInfoResult;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SceneEnvironment_setLighting", Handle);
                // Hands the native side the handle of the given lighting element.
                CoreRT_SceneEnvironment_setLighting((IntPtr)(CoreWrapperBase)this, (IntPtr)(CoreWrapperBase)value, &errorInfoResult);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoResult);
                GC.KeepAlive(this);
                // Keeps the lighting wrapper alive until the setter's native call has completed,
                // just as the colour setter does for its value.
                GC.KeepAlive(value);
                Interop.CheckError(errorInfoResult, true);
            }
        }
        #endregion

    }
}
