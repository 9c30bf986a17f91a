/*
 * Wraps one native background-grid object in a managed class that holds its handle through the
 * base wrapper and sends every property read or write to an exported native function. Each call
 * follows the same sequence: open a trace entry, call native code with the address of a local
 * error slot, close the trace entry, keep the managed arguments reachable, then pass the error
 * slot to Interop.CheckError. Instances come either from the two public constructors, which ask
 * native code to create a grid, or from the static factory methods, which wrap a handle obtained
 * elsewhere. Destruction goes through the override of the base wrapper's destroy hook.
 */
#pragma warning disable CS0465
#pragma warning disable CA5392 // DllImport should be marked with DefaultDllImportSearchPaths.
namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Wraps the native background grid drawn behind map content.
    /// </summary>
    internal sealed class CoreBackgroundGrid : CoreWrapperBase
    {
        #region Native method imports
    
        /// <summary>The DllImport for the CoreRT_BackgroundGrid_create C API.</summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_BackgroundGrid_create", ExactSpelling=true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe nint CoreRT_BackgroundGrid_create(System.IntPtr* outErrorHandle); // returns const BackgroundGrid*

        /// <summary>The DllImport for the CoreRT_BackgroundGrid_createWith C API.</summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_BackgroundGrid_createWith", ExactSpelling=true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe nint CoreRT_BackgroundGrid_createWith(System.IntPtr color, System.IntPtr gridLineColor, float gridLineWidth, float gridSize, System.IntPtr* outErrorHandle); // returns const BackgroundGrid*

        /// <summary>The DllImport for the CoreRT_BackgroundGrid_destroy C API.</summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_BackgroundGrid_destroy", ExactSpelling=true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_BackgroundGrid_destroy(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>The DllImport for the CoreRT_BackgroundGrid_getColor C API.</summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_BackgroundGrid_getColor", ExactSpelling=true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe nint CoreRT_BackgroundGrid_getColor(System.IntPtr thisHandle, System.IntPtr* outErrorHandle); // returns const Color*

        /// <summary>The DllImport for the CoreRT_BackgroundGrid_getGridLineColor C API.</summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_BackgroundGrid_getGridLineColor", ExactSpelling=true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe nint CoreRT_BackgroundGrid_getGridLineColor(System.IntPtr thisHandle, System.IntPtr* outErrorHandle); // returns const Color*

        /// <summary>The DllImport for the CoreRT_BackgroundGrid_getGridLineWidth C API.</summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_BackgroundGrid_getGridLineWidth", ExactSpelling=true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe float CoreRT_BackgroundGrid_getGridLineWidth(System.IntPtr thisHandle, System.IntPtr* outErrorHandle); // returns float32_t

        /// <summary>The DllImport for the CoreRT_BackgroundGrid_getGridSize C API.</summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_BackgroundGrid_getGridSize", ExactSpelling=true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe float CoreRT_BackgroundGrid_getGridSize(System.IntPtr thisHandle, System.IntPtr* outErrorHandle); // returns float32_t

        /// <summary>The DllImport for the CoreRT_BackgroundGrid_getIsVisible C API.</summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_BackgroundGrid_getIsVisible", ExactSpelling=true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe sbyte CoreRT_BackgroundGrid_getIsVisible(System.IntPtr thisHandle, System.IntPtr* outErrorHandle); // returns bool

        /// <summary>The DllImport for the CoreRT_BackgroundGrid_hash C API.</summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_BackgroundGrid_hash", ExactSpelling=true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe long CoreRT_BackgroundGrid_hash(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>The DllImport for the CoreRT_BackgroundGrid_isEqual C API.</summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_BackgroundGrid_isEqual", ExactSpelling=true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe sbyte CoreRT_BackgroundGrid_isEqual(System.IntPtr thisHandle, System.IntPtr handle2, System.IntPtr* outErrorHandle); // returns bool

        /// <summary>The DllImport for the CoreRT_BackgroundGrid_setColor C API.</summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_BackgroundGrid_setColor", ExactSpelling=true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_BackgroundGrid_setColor(System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);

        /// <summary>The DllImport for the CoreRT_BackgroundGrid_setGridLineColor C API.</summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_BackgroundGrid_setGridLineColor", ExactSpelling=true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_BackgroundGrid_setGridLineColor(System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);

        /// <summary>The DllImport for the CoreRT_BackgroundGrid_setGridLineWidth C API.</summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_BackgroundGrid_setGridLineWidth", ExactSpelling=true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_BackgroundGrid_setGridLineWidth(System.IntPtr thisHandle, float value, System.IntPtr* outErrorHandle);

        /// <summary>The DllImport for the CoreRT_BackgroundGrid_setGridSize C API.</summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_BackgroundGrid_setGridSize", ExactSpelling=true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_BackgroundGrid_setGridSize(System.IntPtr thisHandle, float value, System.IntPtr* outErrorHandle);

        /// <summary>The DllImport for the CoreRT_BackgroundGrid_setIsVisible C API.</summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_BackgroundGrid_setIsVisible", ExactSpelling=true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_BackgroundGrid_setIsVisible(System.IntPtr thisHandle, sbyte value, System.IntPtr* outErrorHandle);
        #endregion // Native method imports
    
        /// <summary>Initializes a new instance of <see cref="CoreBackgroundGrid"/>.</summary>
        /// <param name="handle">The initial <see cref="CoreBackgroundGrid"/> handle.</param>
        private CoreBackgroundGrid(System.IntPtr handle) : base(handle)
        {
        }
    
        /// <summary>Destroys the <see cref="CoreBackgroundGrid"/> handle.</summary>
        /// <param name="errorInfoHandle">Receives the native error handle if an error occurs.</param>
        protected override unsafe void PrivateDestroyHandle(System.IntPtr* errorInfoHandle)
        {
            // The trace entry records the handle before it is destroyed, so the log can pair this
            // call with the HandleDestroyed event written after it.
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_BackgroundGrid_destroy", this.Handle);
            // Errors go into the slot the caller supplied rather than being checked here, so
            // reporting a failed destroy is left to the caller.
            CoreRT_BackgroundGrid_destroy(this, errorInfoHandle);
            // Logged with the same handle value that was just passed to the native destroy call.
            InteropTrace.Log.HandleDestroyed(callId, this.Handle);
        }
        
        /// <summary>Releases resources held for callbacks.</summary>
        /// <remarks>For internal use only.</remarks>
        protected override void DisposeCallbacks()
        {
        
        }
    
        /// <summary>Internal create method.</summary>
        internal static new CoreBackgroundGrid PrivateCreateFromHandle(System.IntPtr handle)
        {
            // Starts as null, so a zero handle yields null rather than a wrapper around nothing;
            // any nonzero value is wrapped as it is, with no check that it refers to a background
            // grid.
            CoreBackgroundGrid obj = null;
            if (handle != System.IntPtr.Zero)
            {
                // The new modifier on this factory hides the base factory of the same name, so
                // callers that go through this type get a CoreBackgroundGrid back.
                obj = new CoreBackgroundGrid(handle);
            }
            return obj;
        }
        /// <summary>Internal create method.</summary>
        /// <remarks>Does not perform a null check.</remarks>
        internal static CoreBackgroundGrid PrivateCreateFromHandleInternal_CoreBackgroundGrid(System.IntPtr handle)
        {
            // Unlike PrivateCreateFromHandle, a zero handle here still produces a wrapper whose
            // handle is zero, so use this only when the handle is already known to be nonzero.
            return new CoreBackgroundGrid(handle);
        }
    
        /// <summary>
        /// Chains to the private constructor with a zero handle, so the base wrapper starts empty
        /// and the real handle is attached only after native creation returns.
        /// </summary>
        public unsafe CoreBackgroundGrid() : this(System.IntPtr.Zero)
        {
            System.IntPtr retVal;
            System.IntPtr error;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_BackgroundGrid_create", System.IntPtr.Zero);
            // The address of the local error slot is passed so the native function can fill it in;
            // the check below treats any nonzero value as a failure.
            retVal = CoreRT_BackgroundGrid_create(&error);
            InteropTrace.Log.EndNativeCall(callId, retVal, error);
    
            // The handle is attached even when an error came back, so the Dispose call below can
            // release whatever native creation returned.
            SetHandle(retVal);
            if (error != System.IntPtr.Zero)
            {
                // Disposing before the error is reported means a failed construction does not keep
                // a native object behind a half-built wrapper.
                Dispose();
            }
            // Called on every path and only after the cleanup above, so on failure the error is
            // reported with the wrapper already disposed.
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(error, true);
        }
        /// <summary>
        /// Both colors are passed as native handles, and the two floats go through unchanged with
        /// no range check on this side; for example gridLineWidth 1.5 and gridSize 20 reach native
        /// code as exactly 1.5f and 20f.
        /// </summary>
        public unsafe CoreBackgroundGrid(CoreColor color, CoreColor gridLineColor, float gridLineWidth, float gridSize) : this(System.IntPtr.Zero)
        {
            System.IntPtr retVal;
            System.IntPtr error;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_BackgroundGrid_createWith", System.IntPtr.Zero);
            retVal = CoreRT_BackgroundGrid_createWith(color, gridLineColor, gridLineWidth, gridSize, &error);
            InteropTrace.Log.EndNativeCall(callId, retVal, error);
            // Both color wrappers stay reachable until the native call has returned, so the
            // garbage collector cannot reclaim them while native code may still read their
            // handles.
            System.GC.KeepAlive(color);
            System.GC.KeepAlive(gridLineColor);
    
            // Same order as the parameterless constructor: attach the handle, dispose on error,
            // then report the error.
            SetHandle(retVal);
            if (error != System.IntPtr.Zero)
            {
                Dispose();
            }
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(error, true);
        }
        
    
        /// <summary>Gets and sets Color.
        /// </summary>
        /// <value>Color of the background grid.</value>
        public unsafe RuntimeCoreNet.GeneratedWrappers.CoreColor Color
        {
            // Each read makes a fresh native call; nothing is cached on the managed side, so two
            // reads give two separate CoreColor wrappers.
            get
            {
                System.IntPtr retVal;
                System.IntPtr errorOut;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_BackgroundGrid_getColor", this.Handle);
                retVal = CoreRT_BackgroundGrid_getColor(this, &errorOut);
                InteropTrace.Log.EndNativeCall(callId, retVal, errorOut);
                // Wrapped before the error check; a zero pointer from native code becomes a null
                // CoreColor through the factory, so callers must allow Color to be null.
                var retObj = RuntimeCoreNet.GeneratedWrappers.CoreColor.PrivateCreateFromHandle(retVal);
                // Keeps this wrapper reachable until after the native read, so its handle cannot
                // be released while native code is using it.
                System.GC.KeepAlive(this);
                // The error is reported only after the result is wrapped and the grid is kept
                // alive, so a failing call still runs those steps first.
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorOut, true);
                return retObj;
            }
            set
            {
                System.IntPtr errorOut;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_BackgroundGrid_setColor", this.Handle);
                // The new color is passed as its native handle; no reference to the managed
                // CoreColor is stored in this wrapper.
                CoreRT_BackgroundGrid_setColor(this, value, &errorOut);
                // Setters log IntPtr.Zero as the result because the native function returns
                // nothing.
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorOut);
                System.GC.KeepAlive(this);
                // The new color must stay reachable for the whole native call, just as the grid
                // itself must.
                System.GC.KeepAlive(value);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorOut, true);
            }
        }
        /// <summary>Gets and sets GridLineColor.
        /// </summary>
        /// <value>The line color of the background grid.</value>
        public unsafe RuntimeCoreNet.GeneratedWrappers.CoreColor GridLineColor
        {
            // Same shape as the Color getter, only calling the grid-line export instead of the
            // fill-color one.
            get
            {
                System.IntPtr retVal;
                System.IntPtr errorOut;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_BackgroundGrid_getGridLineColor", this.Handle);
                retVal = CoreRT_BackgroundGrid_getGridLineColor(this, &errorOut);
                InteropTrace.Log.EndNativeCall(callId, retVal, errorOut);
                // As with Color, a zero pointer returned by native code becomes null here before
                // the error is checked.
                var retObj = RuntimeCoreNet.GeneratedWrappers.CoreColor.PrivateCreateFromHandle(retVal);
                System.GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorOut, true);
                return retObj;
            }
            set
            {
                System.IntPtr errorOut;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_BackgroundGrid_setGridLineColor", this.Handle);
                // Mirrors the Color setter, passing the line color's handle to its own native
                // export.
                CoreRT_BackgroundGrid_setGridLineColor(this, value, &errorOut);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorOut);
                System.GC.KeepAlive(this);
                // Keeps the line color reachable until the native setter has returned.
                System.GC.KeepAlive(value);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorOut, true);
            }
        }
        /// <summary>Gets and sets GridLineWidth.
        /// </summary>
        /// <value>The line width of the background grid.</value>
        public unsafe float GridLineWidth
        {
            // Reads the width straight from native code on every access, with no managed copy to
            // fall out of step.
            get
            {
                System.IntPtr errorOut;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_BackgroundGrid_getGridLineWidth", this.Handle);
                // A float comes back directly and needs no wrapping, so the trace below logs
                // IntPtr.Zero instead of the returned value.
                var retVal = CoreRT_BackgroundGrid_getGridLineWidth(this, &errorOut);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorOut);
                System.GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorOut, true);
                return retVal;
            }
            set
            {
                System.IntPtr errorOut;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_BackgroundGrid_setGridLineWidth", this.Handle);
                // The value is forwarded as given; no check on this side rejects a negative, zero
                // or NaN width.
                CoreRT_BackgroundGrid_setGridLineWidth(this, value, &errorOut);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorOut);
                System.GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorOut, true);
            }
        }
        /// <summary>Gets and sets GridSize.
        /// </summary>
        /// <value>The size of the background grid.</value>
        public unsafe float GridSize
        {
            // Same pattern as GridLineWidth, calling the grid-size exports instead.
            get
            {
                System.IntPtr errorOut;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_BackgroundGrid_getGridSize", this.Handle);
                // Returned unchanged from native code; no managed conversion or scaling is
                // applied.
                var retVal = CoreRT_BackgroundGrid_getGridSize(this, &errorOut);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorOut);
                System.GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorOut, true);
                return retVal;
            }
            set
            {
                System.IntPtr errorOut;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_BackgroundGrid_setGridSize", this.Handle);
                // Any float, including zero or a negative number, is passed to native code without
                // checking here.
                CoreRT_BackgroundGrid_setGridSize(this, value, &errorOut);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorOut);
                System.GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorOut, true);
            }
        }
        /// <summary>Gets and sets IsVisible.
        /// </summary>
        /// <value>Indicates whether the background grid is displayed.</value>
        public unsafe bool IsVisible
        {
            get
            {
                System.IntPtr errorOut;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_BackgroundGrid_getIsVisible", this.Handle);
                // The native bool arrives as a signed byte and any nonzero value counts as true,
                // so 1 gives true, 0 gives false, and a value such as -1 would also give true.
                var retVal = CoreRT_BackgroundGrid_getIsVisible(this, &errorOut) != 0;
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorOut);
                System.GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorOut, true);
                return retVal;
            }
            set
            {
                System.IntPtr errorOut;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_BackgroundGrid_setIsVisible", this.Handle);
                // Encodes true as 1 and false as 0, matching the nonzero test used by the getter.
                CoreRT_BackgroundGrid_setIsVisible(this, (sbyte)(value ? 1 : 0), &errorOut);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorOut);
                System.GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorOut, true);
            }
        }
        /// <summary>
        /// Asks native code for a 64-bit hash of the grid; nothing on this side caches or combines
        /// it, so each call crosses into native code.
        /// </summary>
        public unsafe long Hash()
        {
            System.IntPtr errorOut;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_BackgroundGrid_hash", this.Handle);
            var retVal = CoreRT_BackgroundGrid_hash(this, &errorOut);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorOut);
            System.GC.KeepAlive(this);
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorOut, true);
            return retVal;
        }
        /// <summary>
        /// Equality is decided by native code from both handles rather than by comparing the
        /// managed references.
        /// </summary>
        public unsafe bool IsEqual(RuntimeCoreNet.GeneratedWrappers.CoreBackgroundGrid handle2)
        {
            System.IntPtr errorOut;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_BackgroundGrid_isEqual", this.Handle);
            var retVal = CoreRT_BackgroundGrid_isEqual(this, handle2, &errorOut) != 0;
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorOut);
            System.GC.KeepAlive(this);
            // handle2 is kept alive as well, because native code reads its handle during the
            // comparison.
            System.GC.KeepAlive(handle2);
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorOut, true);
            return retVal;
        }
        
    }
} // RuntimeCoreNet.GeneratedWrappers
