/*
 * Wraps a native search-parameters object, reached through a handle, in a managed class with five
 * list properties (Categories, Keys, Names, SymbolClasses, Tags) held as CoreVector, a boolean
 * StrictlyMatch flag beside each list, and a read-only IsEmpty flag. The public constructor asks
 * the native library to create the object, and the two static factories wrap a handle that the
 * native side has already produced. Every property accessor follows the same steps: log the start
 * of the call, call the native export with an out error pointer, log the end, convert the result,
 * keep the managed objects reachable, then pass the error to Interop.CheckError.
 * PrivateDestroyHandle, an override of CoreWrapperBase, frees the native object through the
 * matching destroy export.
 */
#nullable disable
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreSymbolStyleSearchParameters : CoreWrapperBase
    {
        /// <summary>
        /// Each export takes the object's handle first (except create) and an out pointer to an
        /// error handle last; the native side fills that pointer, and the wrapper checks it after
        /// every call.
        /// </summary>
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial System.IntPtr CoreRT_SymbolStyleSearchParameters_create(System.IntPtr* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_SymbolStyleSearchParameters_destroy(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial System.IntPtr CoreRT_SymbolStyleSearchParameters_getCategories(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        /// <summary>
        /// Booleans cross the boundary as sbyte, not as bool, so the getters below turn the value
        /// into a bool themselves and the setters turn bools back into 1 or 0.
        /// </summary>
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_SymbolStyleSearchParameters_getCategoriesStrictlyMatch(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_SymbolStyleSearchParameters_getIsEmpty(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial System.IntPtr CoreRT_SymbolStyleSearchParameters_getKeys(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_SymbolStyleSearchParameters_getKeysStrictlyMatch(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial System.IntPtr CoreRT_SymbolStyleSearchParameters_getNames(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_SymbolStyleSearchParameters_getNamesStrictlyMatch(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial System.IntPtr CoreRT_SymbolStyleSearchParameters_getSymbolClasses(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_SymbolStyleSearchParameters_getSymbolClassesStrictlyMatch(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial System.IntPtr CoreRT_SymbolStyleSearchParameters_getTags(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_SymbolStyleSearchParameters_getTagsStrictlyMatch(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_SymbolStyleSearchParameters_setCategories(System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_SymbolStyleSearchParameters_setCategoriesStrictlyMatch(System.IntPtr thisHandle, sbyte value, System.IntPtr* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_SymbolStyleSearchParameters_setKeys(System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_SymbolStyleSearchParameters_setKeysStrictlyMatch(System.IntPtr thisHandle, sbyte value, System.IntPtr* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_SymbolStyleSearchParameters_setNames(System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_SymbolStyleSearchParameters_setNamesStrictlyMatch(System.IntPtr thisHandle, sbyte value, System.IntPtr* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_SymbolStyleSearchParameters_setSymbolClasses(System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_SymbolStyleSearchParameters_setSymbolClassesStrictlyMatch(System.IntPtr thisHandle, sbyte value, System.IntPtr* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_SymbolStyleSearchParameters_setTags(System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_SymbolStyleSearchParameters_setTagsStrictlyMatch(System.IntPtr thisHandle, sbyte value, System.IntPtr* outErrorHandle);
        /// <summary>
        /// Only stores the handle through the base class. The public constructor chains here with
        /// IntPtr.Zero and sets the real handle later, once the native create call returns.
        /// </summary>
        private CoreSymbolStyleSearchParameters(System.IntPtr handle) : base(handle)
        {
        }
        /// <summary>
        /// The destroy call is logged with HandleDestroyed under the same callId instead of
        /// EndNativeCall. The (IntPtr) cast turns this wrapper into its handle through a conversion
        /// that CoreWrapperBase must define, since the code passes the wrapper where an IntPtr is
        /// expected.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(System.IntPtr* errorInfoHandle)
        {
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SymbolStyleSearchParameters_destroy", Handle);
            CoreRT_SymbolStyleSearchParameters_destroy((System.IntPtr) this, errorInfoHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.HandleDestroyed(callId, Handle);
        }
        /// <summary>
        /// This wrapper registers no native callbacks, so the override is empty.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }
        /// <summary>
        /// Internal method to create this class for given handle.
        /// </summary>
        /// <param name="handle">The handle to wrap.</param>
        internal static CoreSymbolStyleSearchParameters PrivateCreateFromHandle(System.IntPtr handle)
        {
            // A zero handle gives null rather than a wrapper around zero, so a native call that
            // returned no object shows up as null to callers.
            CoreSymbolStyleSearchParameters result = null;
            if (handle != System.IntPtr.Zero)
            {
                result = new CoreSymbolStyleSearchParameters(handle);
            }

            return result;
        }

        /// <summary>
        /// Internal method to create a new instance given the handle of the
        /// wrapped core object.
        /// </summary>
        /// <param name="handle">Handle of the core object to wrap.</param>
        /// <returns>The new wrapper over the Core.</returns>
        internal static CoreSymbolStyleSearchParameters PrivateCreateFromHandleInternal_CoreSymbolStyleSearchParameters(System.IntPtr handle)
        {
            // Unlike PrivateCreateFromHandle, this skips the zero check and wraps whatever handle
            // it receives, IntPtr.Zero included.
            return new CoreSymbolStyleSearchParameters(handle);
        }

        /// <summary>
        /// Chains to the private constructor with a zero handle, then creates the native object and
        /// stores its handle with SetHandle.
        /// </summary>
        public unsafe CoreSymbolStyleSearchParameters() : this(System.IntPtr.Zero)
        {
            System.IntPtr result;
            System.IntPtr error;
    // The call is logged against IntPtr.Zero because no native object exists yet to identify it.
    long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SymbolStyleSearchParameters_create", System.IntPtr.Zero);

            result = CoreRT_SymbolStyleSearchParameters_create(&error);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, result, error);
    // The handle is stored before the error is checked, so the Dispose call below can find and
    // release whatever the native side allocated.
    SetHandle(result);
            // On a failed create, the wrapper is disposed first. That way nothing is leaked even
            // if the error check that follows ends the constructor.
            if (error != System.IntPtr.Zero)
            {
                // We have to dispose if there was an error creating the native object, otherwise we might leak memory/resources.
                this.Dispose();
            }
            // Runs after the optional Dispose. Any error raised here therefore surfaces only once
            // the native resources have been released.
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(error, true);
        }

        /// <summary>
        /// Each read asks the native object for its current categories vector and wraps the
        /// returned handle, so two reads give two separate CoreVector wrappers. Writing passes the
        /// vector's handle to native code.
        /// </summary>
        public unsafe global::RuntimeCoreNet.GeneratedWrappers.CoreVector  Categories
        {
            get
            {
                System.IntPtr error;
    long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SymbolStyleSearchParameters_getCategories", Handle);

                // Passing this where an IntPtr parameter is expected relies on the base class's
                // conversion to the handle, as with the cast in PrivateDestroyHandle.
                System.IntPtr result = CoreRT_SymbolStyleSearchParameters_getCategories(this, &error);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, result, error);
                // The handle is wrapped before the error check, so a result is built even when the
                // call reported an error.
                global::RuntimeCoreNet.GeneratedWrappers.CoreVector  netResult = RuntimeCoreNet.GeneratedWrappers.CoreVector.PrivateCreateFromHandle(result);
                // Keeps this wrapper reachable until the native call has returned, so it cannot be
                // collected, and any cleanup tied to it cannot run, while native code still uses
                // its handle.
                System.GC.KeepAlive(this);
                // The error is checked last, after the trace log and the keep-alive. The log then
                // records failed calls too.
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(error, true);
                return netResult;
            }

            set
            {
                System.IntPtr error;
    long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SymbolStyleSearchParameters_setCategories", Handle);

                // The CoreVector value is passed as its handle through the same kind of implicit
                // conversion that this uses.
                CoreRT_SymbolStyleSearchParameters_setCategories(this, value, &error);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                System.GC.KeepAlive(this);
                // The incoming vector is also kept alive across the call, so its native object
                // stays valid while the native setter reads it.
                System.GC.KeepAlive(value);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(error, true);
            }
        }

        /// <summary>
        /// Strict-match flag for the categories list. It is stored on the native object and read or
        /// written there on each access.
        /// </summary>
        public unsafe System.Boolean  CategoriesStrictlyMatch
        {
            get
            {
                System.IntPtr error;
    long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SymbolStyleSearchParameters_getCategoriesStrictlyMatch", Handle);

                sbyte result = CoreRT_SymbolStyleSearchParameters_getCategoriesStrictlyMatch(this, &error);
                // IntPtr.Zero is logged as the result because an sbyte flag is not a handle worth
                // tracing.
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                // Any nonzero byte counts as true. For example, 1 gives true, 0 gives false, and
                // -1 also gives true.
                System.Boolean  netResult = result != 0;
                System.GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(error, true);
                return netResult;
            }

            set
            {
                System.IntPtr error;
    long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SymbolStyleSearchParameters_setCategoriesStrictlyMatch", Handle);

                // true is sent as 1 and false as 0, the encoding that the getter reads back.
                CoreRT_SymbolStyleSearchParameters_setCategoriesStrictlyMatch(this, (value == true ? (sbyte)1 : (sbyte)0), &error);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                System.GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(error, true);
            }
        }

        /// <summary>
        /// The only read-only property. There is no setter and no matching set export, so emptiness
        /// is worked out on the native side from the object's current state.
        /// </summary>
        public unsafe System.Boolean  IsEmpty
        {
            get
            {
                System.IntPtr error;
    long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SymbolStyleSearchParameters_getIsEmpty", Handle);

                sbyte result = CoreRT_SymbolStyleSearchParameters_getIsEmpty(this, &error);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                // Uses the same sbyte-to-bool rule as the strict-match getters: any nonzero value
                // means empty.
                System.Boolean  netResult = result != 0;
                System.GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(error, true);
                return netResult;
            }

        }

        /// <summary>
        /// Keys list, with the same get and set sequence as Categories: a new CoreVector wrapper on
        /// each read, and the vector's handle passed on write.
        /// </summary>
        public unsafe global::RuntimeCoreNet.GeneratedWrappers.CoreVector  Keys
        {
            get
            {
                System.IntPtr error;
    long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SymbolStyleSearchParameters_getKeys", Handle);

                System.IntPtr result = CoreRT_SymbolStyleSearchParameters_getKeys(this, &error);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, result, error);
                global::RuntimeCoreNet.GeneratedWrappers.CoreVector  netResult = RuntimeCoreNet.GeneratedWrappers.CoreVector.PrivateCreateFromHandle(result);
                // Keeps the wrapper reachable for the same reason as in the Categories getter: its
                // handle stays valid until the native call returns.
                System.GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(error, true);
                return netResult;
            }

            set
            {
                System.IntPtr error;
    long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SymbolStyleSearchParameters_setKeys", Handle);

                CoreRT_SymbolStyleSearchParameters_setKeys(this, value, &error);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                System.GC.KeepAlive(this);
                // Both this wrapper and the passed vector stay reachable until the native setter
                // has returned.
                System.GC.KeepAlive(value);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(error, true);
            }
        }

        /// <summary>
        /// Strict-match flag for Keys, encoded as 1 or 0 like the other flags.
        /// </summary>
        public unsafe System.Boolean  KeysStrictlyMatch
        {
            get
            {
                System.IntPtr error;
    long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SymbolStyleSearchParameters_getKeysStrictlyMatch", Handle);

                sbyte result = CoreRT_SymbolStyleSearchParameters_getKeysStrictlyMatch(this, &error);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                System.Boolean  netResult = result != 0;
                System.GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(error, true);
                return netResult;
            }

            set
            {
                System.IntPtr error;
    long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SymbolStyleSearchParameters_setKeysStrictlyMatch", Handle);

                CoreRT_SymbolStyleSearchParameters_setKeysStrictlyMatch(this, (value == true ? (sbyte)1 : (sbyte)0), &error);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                System.GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(error, true);
            }
        }

        /// <summary>
        /// Names list, with the same wrap-on-read and pass-handle-on-write steps as the other list
        /// properties.
        /// </summary>
        public unsafe global::RuntimeCoreNet.GeneratedWrappers.CoreVector  Names
        {
            get
            {
                System.IntPtr error;
    long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SymbolStyleSearchParameters_getNames", Handle);

                System.IntPtr result = CoreRT_SymbolStyleSearchParameters_getNames(this, &error);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, result, error);
                // Uses CoreVector's own factory, so any handling of a zero result follows that
                // factory rather than this file's PrivateCreateFromHandle.
                global::RuntimeCoreNet.GeneratedWrappers.CoreVector  netResult = RuntimeCoreNet.GeneratedWrappers.CoreVector.PrivateCreateFromHandle(result);
                System.GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(error, true);
                return netResult;
            }

            set
            {
                System.IntPtr error;
    long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SymbolStyleSearchParameters_setNames", Handle);

                CoreRT_SymbolStyleSearchParameters_setNames(this, value, &error);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                System.GC.KeepAlive(this);
                // Keeps the vector alive while the native setter reads it.
                System.GC.KeepAlive(value);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(error, true);
            }
        }

        /// <summary>
        /// Strict-match flag for Names. A native value of 0 reads back as false, and any other
        /// value as true.
        /// </summary>
        public unsafe System.Boolean  NamesStrictlyMatch
        {
            get
            {
                System.IntPtr error;
    long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SymbolStyleSearchParameters_getNamesStrictlyMatch", Handle);

                sbyte result = CoreRT_SymbolStyleSearchParameters_getNamesStrictlyMatch(this, &error);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                System.Boolean  netResult = result != 0;
                System.GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(error, true);
                return netResult;
            }

            set
            {
                System.IntPtr error;
    long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SymbolStyleSearchParameters_setNamesStrictlyMatch", Handle);

                CoreRT_SymbolStyleSearchParameters_setNamesStrictlyMatch(this, (value == true ? (sbyte)1 : (sbyte)0), &error);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                System.GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(error, true);
            }
        }

        /// <summary>
        /// SymbolClasses list. Its getter and setter follow the same logging, keep-alive and
        /// error-check order as the other lists.
        /// </summary>
        public unsafe global::RuntimeCoreNet.GeneratedWrappers.CoreVector  SymbolClasses
        {
            get
            {
                System.IntPtr error;
    long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SymbolStyleSearchParameters_getSymbolClasses", Handle);

                System.IntPtr result = CoreRT_SymbolStyleSearchParameters_getSymbolClasses(this, &error);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, result, error);
                // A new wrapper is built on each read. Callers that compare two reads should not
                // expect the same managed instance.
                global::RuntimeCoreNet.GeneratedWrappers.CoreVector  netResult = RuntimeCoreNet.GeneratedWrappers.CoreVector.PrivateCreateFromHandle(result);
                System.GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(error, true);
                return netResult;
            }

            set
            {
                System.IntPtr error;
    long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SymbolStyleSearchParameters_setSymbolClasses", Handle);

                CoreRT_SymbolStyleSearchParameters_setSymbolClasses(this, value, &error);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                System.GC.KeepAlive(this);
                // Keeps the passed vector reachable across the native call.
                System.GC.KeepAlive(value);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(error, true);
            }
        }

        /// <summary>
        /// Strict-match flag for SymbolClasses, set as 1 or 0 and read back as nonzero or zero.
        /// </summary>
        public unsafe System.Boolean  SymbolClassesStrictlyMatch
        {
            get
            {
                System.IntPtr error;
    long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SymbolStyleSearchParameters_getSymbolClassesStrictlyMatch", Handle);

                sbyte result = CoreRT_SymbolStyleSearchParameters_getSymbolClassesStrictlyMatch(this, &error);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                System.Boolean  netResult = result != 0;
                System.GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(error, true);
                return netResult;
            }

            set
            {
                System.IntPtr error;
    long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SymbolStyleSearchParameters_setSymbolClassesStrictlyMatch", Handle);

                CoreRT_SymbolStyleSearchParameters_setSymbolClassesStrictlyMatch(this, (value == true ? (sbyte)1 : (sbyte)0), &error);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                System.GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(error, true);
            }
        }

        /// <summary>
        /// Tags list, the last of the five list properties, with the same steps as Categories.
        /// </summary>
        public unsafe global::RuntimeCoreNet.GeneratedWrappers.CoreVector  Tags
        {
            get
            {
                System.IntPtr error;
    long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SymbolStyleSearchParameters_getTags", Handle);

                System.IntPtr result = CoreRT_SymbolStyleSearchParameters_getTags(this, &error);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, result, error);
                // The returned handle is wrapped through CoreVector's factory before the error is
                // checked.
                global::RuntimeCoreNet.GeneratedWrappers.CoreVector  netResult = RuntimeCoreNet.GeneratedWrappers.CoreVector.PrivateCreateFromHandle(result);
                System.GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(error, true);
                return netResult;
            }

            set
            {
                System.IntPtr error;
    long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SymbolStyleSearchParameters_setTags", Handle);

                CoreRT_SymbolStyleSearchParameters_setTags(this, value, &error);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                System.GC.KeepAlive(this);
                // Keeps the passed tags vector alive until the native setter returns.
                System.GC.KeepAlive(value);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(error, true);
            }
        }

        /// <summary>
        /// Strict-match flag for Tags, with the same sbyte encoding as the other four flags.
        /// </summary>
        public unsafe System.Boolean  TagsStrictlyMatch
        {
            get
            {
                System.IntPtr error;
    long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SymbolStyleSearchParameters_getTagsStrictlyMatch", Handle);

                sbyte result = CoreRT_SymbolStyleSearchParameters_getTagsStrictlyMatch(this, &error);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                // A nonzero byte reads as true. For example, 1 gives true and 0 gives false.
                System.Boolean  netResult = result != 0;
                System.GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(error, true);
                return netResult;
            }

            set
            {
                System.IntPtr error;
    long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SymbolStyleSearchParameters_setTagsStrictlyMatch", Handle);

                // Sends 1 for true and 0 for false. The getter above decodes these back to true
                // and false.
                CoreRT_SymbolStyleSearchParameters_setTagsStrictlyMatch(this, (value == true ? (sbyte)1 : (sbyte)0), &error);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                System.GC.KeepAlive(this);
                // As in every accessor, the error is checked only after the keep-alive.
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(error, true);
            }
        }
    }
}
