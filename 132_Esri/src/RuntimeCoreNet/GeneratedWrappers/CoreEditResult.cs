/*
 * Wraps a native edit-result handle and exposes its fields as read-only properties, each backed by
 * one imported native getter. A handle enters through PrivateCreateFromHandle, which asks native
 * code for the object's type and builds either this class or CoreFeatureEditResult, so callers get
 * the more specific wrapper. Every getter runs the same sequence: open a trace entry, call native
 * code with an error out-pointer, close the trace entry, keep the wrapper reachable, check the
 * error, then return. PrivateDestroyHandle supplies the native destroy call for this type.
 */
#nullable enable // Nullable reference checking during type analysis at compilation
#pragma warning disable CS0067 // Event is never used
#pragma warning disable CS1591 // Missing XML Documentation
#pragma warning disable CS0108 // Member hides inherited member
using System;
using System.Runtime.InteropServices;
// CoreEditResult

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// A member of the CoreRT type family
    /// </summary>
    internal partial class CoreEditResult : CoreWrapperBase
    {

        //
        // Native methods
        //

        [LibraryImport("RuntimeCoreNet200_8_2.dll")] private static unsafe partial void CoreRT_EditResult_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// Native booleans come back as a signed byte rather than a marshalled bool; the getter
        /// treats any non-zero value as true.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")] private static unsafe partial SByte CoreRT_EditResult_getCompletedWithErrors(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// The enum is returned directly by value, so the property needs no wrapping or conversion.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")] private static unsafe partial CoreEditOperation CoreRT_EditResult_getEditOperation(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// Returns a raw handle to a separate native error object, which the Error property wraps.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")] private static unsafe partial IntPtr CoreRT_EditResult_getError(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// Returns an interop string structure that goes through Interop.ConvertString before it is
        /// handed out.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")] private static unsafe partial CoreInteropString CoreRT_EditResult_getGlobalId(IntPtr thisHandle, IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")] private static unsafe partial long CoreRT_EditResult_getObjectId(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// Used by the factory on a bare pointer, before any wrapper exists, and by the ObjectType
        /// property.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")] private static unsafe partial CoreEditResultType CoreRT_EditResult_getObjectType(IntPtr thisHandle, IntPtr* outErrorHandle);

        //
        // Constructor
        //
        protected CoreEditResult(IntPtr handle) : base(handle)
        {
        }

        //
        // Destroy
        //
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorHandle)
        {
            // The trace entry is opened before the destroy so HandleDestroyed can pair the release
            // with this call id.
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_EditResult_destroy", this.Handle);
            CoreRT_EditResult_destroy((IntPtr)this, errorHandle);
            // this.Handle is only logged after the native destroy and is not passed back to native
            // code.
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.HandleDestroyed(callId, this.Handle);
        }

        //
        // DisposeCallbacks
        //
        protected override void DisposeCallbacks()
        {
        }

        //
        // Static factory methods
        //

        //
        // Create derived class instance according to OBJECTTYPE
        //
        internal static unsafe CoreEditResult? PrivateCreateFromHandle(IntPtr ptr)
        {
            // A zero handle means there is no native object, so the factory returns null; this is
            // why the return type is nullable.
            if (ptr == IntPtr.Zero) return null;

            CoreEditResult? ret;
            IntPtr errorHandle;
            // The type query runs on the raw pointer because no wrapper exists yet on which to
            // read ObjectType.
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_EditResult_getObjectType", ptr);
            var objType = CoreRT_EditResult_getObjectType(ptr, &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            // The error check sits between the type query and the switch, so any error reported
            // for the query is handled before objType picks a class.
            Interop.CheckError(errorHandle);
            switch (objType)
            {
                // Feature edit results get the more specific wrapper; its factory result is stored
                // in the CoreEditResult-typed ret.
                case CoreEditResultType.FeatureEditResult:
                    ret = CoreFeatureEditResult.PrivateCreateFromHandleInternal_CoreFeatureEditResult(ptr);
                    break;
                case CoreEditResultType.EditResult:
                    ret = PrivateCreateFromHandleInternal_CoreEditResult(ptr);
                    break;
                default:
                    // Any type value outside these two cases throws NotSupportedException naming
                    // that value instead of producing a wrapper of the wrong kind.
                    throw new NotSupportedException("Unable to create instance of CoreEditResult for ObjectType " + objType.ToString());
            }
            return ret;
        }

        /// <summary>
        /// Constructs directly, with no zero check and no type query, so the caller must already
        /// know the handle is a plain edit result.
        /// </summary>
        internal static CoreEditResult PrivateCreateFromHandleInternal_CoreEditResult(IntPtr handle)
        {
            return new CoreEditResult(handle);
        }

        //
        // Methods
        //

        //
        // Native method CompletedWithErrors
        //
        public unsafe bool CompletedWithErrors
        {
            get
            {
                IntPtr errorHandle;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_EditResult_getCompletedWithErrors", this.Handle);
                // Comparing with zero turns the native byte into a bool: 0 gives false, while 1 or
                // -1 both give true.
                var _tmp = CoreRT_EditResult_getCompletedWithErrors((IntPtr)this, &errorHandle) != 0;
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                // Keeps this wrapper reachable until the native call has returned, so the garbage
                // collector cannot collect it while native code still uses its handle.
                GC.KeepAlive(this);
                // The error is checked only after tracing and KeepAlive, so the trace entry is
                // closed even when the call reported an error.
                Interop.CheckError(errorHandle);
                return _tmp;
            }
        }

        //
        // Native method EditOperation
        //
        public unsafe CoreEditOperation EditOperation
        {
            get
            {
                IntPtr errorHandle;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_EditResult_getEditOperation", this.Handle);
                var _tmp = CoreRT_EditResult_getEditOperation((IntPtr)this, &errorHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return _tmp;
            }
        }

        //
        // Native method Error
        //
        public unsafe CoreError Error
        {
            get
            {
                IntPtr errorHandle;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_EditResult_getError", this.Handle);
                // Unlike the scalar getters, the result is a handle, and it is passed to
                // EndNativeCall so the trace records which native object came back.
                var _handle = CoreRT_EditResult_getError((IntPtr)this, &errorHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, _handle, errorHandle);
                // The handle is wrapped before the error check, so the CoreError wrapper is
                // created before any reported error is acted on.
                var _tmp = CoreError.PrivateCreateFromHandle(_handle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return _tmp;
            }
        }

        //
        // Native method GlobalId
        //
        public unsafe String GlobalId
        {
            get
            {
                IntPtr errorHandle;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_EditResult_getGlobalId", this.Handle);
                // The native string is converted in the same statement as the call, before the
                // trace entry closes and before the error is checked.
                var _tmp = Interop.ConvertString(CoreRT_EditResult_getGlobalId((IntPtr)this, &errorHandle));
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return _tmp;
            }
        }

        //
        // Native method ObjectId
        //
        public unsafe Int64 ObjectId
        {
            get
            {
                IntPtr errorHandle;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_EditResult_getObjectId", this.Handle);
                // The object id comes back as a 64-bit integer and is returned without conversion.
                var _tmp = CoreRT_EditResult_getObjectId((IntPtr)this, &errorHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return _tmp;
            }
        }

        //
        // Native method ObjectType
        //
        internal unsafe CoreEditResultType ObjectType
        {
            get
            {
                IntPtr errorHandle;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_EditResult_getObjectType", this.Handle);
                // The same native query the factory uses, made here on an existing wrapper; the
                // property is internal, so only code in this assembly sees the type tag.
                var _tmp = CoreRT_EditResult_getObjectType((IntPtr)this, &errorHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return _tmp;
            }
        }

    } // CoreEditResult
} // namespace RuntimeCoreNet.GeneratedWrappers
