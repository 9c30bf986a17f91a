/*
 * Wraps a native suggest-result object with two read-only properties, IsCollection and Label, each
 * read through its own native export. Instances come only from the static factories, which wrap a
 * handle obtained elsewhere; no constructor here creates the native object. Each getter traces the
 * call, reads through a local error handle, converts the value, keeps the wrapper alive and then
 * passes the error handle to Interop.CheckError, while PrivateDestroyHandle calls the destroy
 * export when the wrapper is released.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    [SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1604", Justification = "Source-generated documentation duplicated from native")]
    internal sealed class CoreSuggestResult : CoreWrapperBase
    {
        #region Native method imports

        /// <summary>
        /// The class has no create or set exports, so its native object can only be read and
        /// destroyed through this wrapper.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SuggestResult_destroy", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_SuggestResult_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SuggestResult_getIsCollection", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern sbyte CoreRT_SuggestResult_getIsCollection(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SuggestResult_getLabel", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern CoreInteropString CoreRT_SuggestResult_getLabel(IntPtr thisHandle, IntPtr* outErrorHandle);

        #endregion // Native method imports

        #region Internal constructors

        /// <summary>
        /// Private, so wrappers are built only through the two static factories below.
        /// </summary>
        private CoreSuggestResult(IntPtr handle) : base(handle)
        {            
        }

        #region Base class overrides

        // Dispose of the unmanaged object wrapped by this instance
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            // The call id links this begin trace entry to the HandleDestroyed entry after destroy.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SuggestResult_destroy", Handle);
            CoreRT_SuggestResult_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Empty because this class holds no native callbacks.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        #endregion // Base class overrides

        #endregion

        #region Internal static methods

        /// <summary>
        /// Returns null for a zero handle, so callers get no wrapper when the native side supplies
        /// no result object.
        /// </summary>
        [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1402: The file has more than one class or enum named `CoreSuggestResult`", Justification = "Same class name for internal and public wrapper")]
        internal static CoreSuggestResult PrivateCreateFromHandle(IntPtr handle)
        {
            CoreSuggestResult wrapper = null;
            if (handle != IntPtr.Zero)
            {
                // Call the private constructor to construct the wrapper instance and return it
                wrapper = new CoreSuggestResult(handle);
            }

            return wrapper;
        }

        /// <summary>
        /// Wraps the handle without a zero check, so a zero handle still yields an instance.
        /// </summary>
        internal static CoreSuggestResult PrivateCreateFromHandleInternal_CoreSuggestResult(IntPtr handle)
        {
            return new CoreSuggestResult(handle);
        }

        #endregion // Internal static methods

        #region Instance methods

        public bool IsCollection
        {
            get
            {
                sbyte __result_native;
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SuggestResult_getIsCollection", Handle);
                unsafe
                {
                    // The native getter returns the flag as an sbyte, not as a marshalled bool.
                    __result_native = CoreRT_SuggestResult_getIsCollection(this, &errorHandle);
                }
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                // Any nonzero byte counts as true: 1 and -1 both give true, and only 0 gives
                // false.
                bool result = __result_native != 0;
                // Keeps the wrapper reachable until the native read completes, so its handle is
                // not destroyed mid-call.
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
        }

        public string Label
        {
            get
            {
                CoreInteropString __result_native;
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SuggestResult_getLabel", Handle);
                unsafe
                {
                    __result_native = CoreRT_SuggestResult_getLabel(this, &errorHandle);
                }
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                // Converts the returned CoreInteropString to a managed string before the error
                // check.
                string result = Interop.ConvertString(__result_native);
                GC.KeepAlive(this);
                // Checked last, so tracing, conversion and KeepAlive all run before any exception
                // it may raise.
                Interop.CheckError(errorHandle);
                return result;
            }
        }

        #endregion // Instance methods
    }
}
