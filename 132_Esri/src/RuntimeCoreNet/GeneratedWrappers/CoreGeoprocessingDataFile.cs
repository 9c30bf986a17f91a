/*
 * Wraps a native geoprocessing data-file parameter that names a file by URL, by input file path or
 * by upload id, and can fetch that file to a local path asynchronously. Calls that take strings
 * are declared with DllImport and UTF-8 marshalling, while the getters and the plain create call
 * use LibraryImport and convert each returned native string with Interop.ConvertString. The class
 * is not sealed and its handle constructor is protected, so subclasses can build on it, and its
 * PrivateCreateFromHandle defers to the base parameter factory. FetchFileAsync holds a GCHandle on
 * the wrapper from the start of the call until the returned task completes.
 */
namespace RuntimeCoreNet.GeneratedWrappers {
    // GeoprocessingDataFile
    internal partial class CoreGeoprocessingDataFile : CoreGeoprocessingParameter {
        /// <summary>
        /// These declarations marshal each string argument as a UTF-8 C string. Callers supply
        /// those strings through Interop.PassStringToCore.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_GeoprocessingDataFile_createWithURL([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string url, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_GeoprocessingDataFile_fetchFileAsync(nint global, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string filePath, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_GeoprocessingDataFile_setURL(nint global, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_GeoprocessingDataFile_setInputFilePath(nint global, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_GeoprocessingDataFile_setUploadId(nint global, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, nint* outErrorHandle);






        // Dll imports for constructors/destructors
        // Dll imports for methods
        // Dll imports to marshal inputs and outputs via pointers
        // Dll import for property getters
        // Dll import for property setters
        #region Native library imports

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")] private static unsafe partial global::System.IntPtr CoreRT_GeoprocessingDataFile_create(global::System.IntPtr* outErrorHandle);
        /// <summary>
        /// The getters return a CoreInteropString, which the properties below convert with
        /// Interop.ConvertString.
        /// </summary>
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")] private static unsafe partial CoreInteropString CoreRT_GeoprocessingDataFile_getInputFilePath(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")] private static unsafe partial CoreInteropString CoreRT_GeoprocessingDataFile_getURL(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")] private static unsafe partial CoreInteropString CoreRT_GeoprocessingDataFile_getUploadId(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        #endregion Native library imports

        #region Constructors/destructors

        /// <summary>
        /// Protected so that subclasses can pass their own handle through; it makes no native call
        /// itself.
        /// </summary>
        protected CoreGeoprocessingDataFile(global::System.IntPtr handle) : base(handle)
        {
            #region Derived constructor user code

            #endregion Derived constructor user code
        }

        /// <summary>
        /// Lets the base CoreGeoprocessingParameter factory build the wrapper. The as cast gives
        /// null both when the base returns null and when it returns a parameter of another kind.
        /// </summary>
        internal static new CoreGeoprocessingDataFile PrivateCreateFromHandle(global::System.IntPtr handle)
        {
            return CoreGeoprocessingParameter.PrivateCreateFromHandle(handle) as CoreGeoprocessingDataFile;
        }
        /// <summary>
        /// Always constructs a new wrapper, with no zero check and no delegation to the base
        /// factory.
        /// </summary>
        internal static new CoreGeoprocessingDataFile PrivateCreateFromHandleInternal_CoreGeoprocessingDataFile(global::System.IntPtr handle)
        {
            return new CoreGeoprocessingDataFile(handle);
        }
        /// <summary>
        /// Chains to the protected constructor with a zero handle, creates the native object,
        /// attaches its handle, and disposes the wrapper if an error was reported, all before
        /// Interop.CheckError runs.
        /// </summary>
        public unsafe CoreGeoprocessingDataFile() : this(global::System.IntPtr.Zero)
        {
            global::System.IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingDataFile_create", global::System.IntPtr.Zero);
            global::System.IntPtr __PtrRetVal = CoreRT_GeoprocessingDataFile_create(&errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __PtrRetVal, errorHandle);
            SetHandle(__PtrRetVal);
            if (errorHandle != global::System.IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(errorHandle, true, default(global::System.Runtime.InteropServices.GCHandle));
        }
        public unsafe CoreGeoprocessingDataFile(global::System.String url) : this(global::System.IntPtr.Zero)
        {
            global::System.IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingDataFile_createWithURL", global::System.IntPtr.Zero);
            // The url goes through Interop.PassStringToCore and is then marshalled to UTF-8 by the
            // DllImport declaration.
            global::System.IntPtr __PtrRetVal = CoreRT_GeoprocessingDataFile_createWithURL(Interop.PassStringToCore(url), &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __PtrRetVal, errorHandle);
            // The handle is attached before the error test so that the Dispose below acts on it.
            SetHandle(__PtrRetVal);
            if (errorHandle != global::System.IntPtr.Zero)
            {
                // Disposes the half-built wrapper before the error is passed to
                // Interop.CheckError.
                Dispose();
            }
            Interop.CheckError(errorHandle, true, default(global::System.Runtime.InteropServices.GCHandle));
        }
        #endregion Constructors/destructors

        #region Methods

        // Invoke a wrapper method that starts an asynchronous task, keeping this instance alive until the task completes.
        public unsafe CoreTask FetchFileAsync(global::System.String filePath)
        {
            global::System.IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingDataFile_fetchFileAsync", Handle);
            // A GCHandle keeps this wrapper reachable for as long as the native task runs.
            // GC.KeepAlive would only cover the time until this method returns.
            global::System.Runtime.InteropServices.GCHandle thisHandle = global::System.Runtime.InteropServices.GCHandle.Alloc(this);
            global::System.IntPtr __PtrRetVal = CoreRT_GeoprocessingDataFile_fetchFileAsync((global::System.IntPtr)this, Interop.PassStringToCore(filePath), &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __PtrRetVal, errorHandle);
            // Wraps the native task handle; a null result leaves no task that could complete.
            CoreTask result = CoreTask.PrivateCreateFromHandle(__PtrRetVal);
            if (result != null)
            {
                // Declared as null first so the lambda can refer to itself when it unsubscribes.
                global::System.EventHandler completedHandler = null;
                completedHandler = (sender, e) =>
                {
                    // Unsubscribes itself so the task no longer holds this closure once it has
                    // run.
                    result.Completed -= completedHandler;
                    // The IsAllocated test keeps the handle from being freed twice.
                    if (thisHandle.IsAllocated)
                    {
                        thisHandle.Free();
                    }
                };
                // From here on, the GCHandle is released only when the task raises Completed.
                result.Completed += completedHandler;
            }
            else if (thisHandle.IsAllocated)
            {
                // With no task to wait for, the handle is released at once.
                thisHandle.Free();
            }
            // Unlike the other calls in this class, this one passes its own GCHandle to
            // Interop.CheckError rather than a default one.
            Interop.CheckError(errorHandle, true, thisHandle);
            return result;
        }

        #endregion Methods

        #region Properties

        #region Properties with Getters and Setters

        // Invoke a wrapper method via DllImport to get a BSTR. Convert it to a .NET String and return it.
        public unsafe global::System.String URL {
            get
            {
                global::System.IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingDataFile_getURL", Handle);
                // Converts the native string to a managed string before the error check, as the
                // other getters do.
                global::System.String result = Interop.ConvertString(CoreRT_GeoprocessingDataFile_getURL((global::System.IntPtr)this, &errorHandle)); 
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, errorHandle);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(global::System.Runtime.InteropServices.GCHandle));
                return result;
            }
            // Invoke a wrapper method via DllImport, passing a BSTR from a .NET String
            set
            {
                global::System.IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingDataFile_setURL", Handle);
                // The setter passes its value through Interop.PassStringToCore and the UTF-8
                // DllImport declaration.
                CoreRT_GeoprocessingDataFile_setURL((global::System.IntPtr)this, Interop.PassStringToCore(value), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, errorHandle);
                // Keeps this wrapper reachable until the native setter has returned.
                global::System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(global::System.Runtime.InteropServices.GCHandle));
            }
        }
        // Invoke a wrapper method via DllImport to get a BSTR. Convert it to a .NET String and return it.
        public unsafe global::System.String InputFilePath {
            get
            {
                global::System.IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingDataFile_getInputFilePath", Handle);
                // Reads the stored input file path through the same convert-then-check order as
                // URL.
                global::System.String result = Interop.ConvertString(CoreRT_GeoprocessingDataFile_getInputFilePath((global::System.IntPtr)this, &errorHandle)); 
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, errorHandle);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(global::System.Runtime.InteropServices.GCHandle));
                return result;
            }
            // Invoke a wrapper method via DllImport, passing a BSTR from a .NET String
            set
            {
                global::System.IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingDataFile_setInputFilePath", Handle);
                // Stores a new input file path as a UTF-8 string through the DllImport
                // declaration.
                CoreRT_GeoprocessingDataFile_setInputFilePath((global::System.IntPtr)this, Interop.PassStringToCore(value), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, errorHandle);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(global::System.Runtime.InteropServices.GCHandle));
            }
        }
        // Invoke a wrapper method via DllImport to get a BSTR. Convert it to a .NET String and return it.
        public unsafe global::System.String UploadId {
            get
            {
                global::System.IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingDataFile_getUploadId", Handle);
                // Reads the upload id, converting the native string before the error check.
                global::System.String result = Interop.ConvertString(CoreRT_GeoprocessingDataFile_getUploadId((global::System.IntPtr)this, &errorHandle)); 
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, errorHandle);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(global::System.Runtime.InteropServices.GCHandle));
                return result;
            }
            // Invoke a wrapper method via DllImport, passing a BSTR from a .NET String
            set
            {
                global::System.IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingDataFile_setUploadId", Handle);
                // Stores a new upload id, marshalled as UTF-8 like the other string setters.
                CoreRT_GeoprocessingDataFile_setUploadId((global::System.IntPtr)this, Interop.PassStringToCore(value), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, errorHandle);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(global::System.Runtime.InteropServices.GCHandle));
            }
        }
        #endregion Properties with Getters and Setters

        #endregion Properties
    }
}
