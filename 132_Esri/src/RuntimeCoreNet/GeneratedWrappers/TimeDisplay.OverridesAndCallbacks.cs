using System;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Wraps a core time display object.
    /// </summary>
    internal class CoreTimeDisplay : CoreWrapperBase
    {
        /// <summary>
        /// Wraps an existing handle.
        /// </summary>
        /// <param name="handle">The handle to the Core object.</param>
        protected CoreTimeDisplay(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Destroys the object referenced by the handle.
        /// </summary>
        /// <param name="errorInfoHandle">The error info handle.</param>
        /// <printer_hint line_break_value="0"/>
        protected override void PrivateDestroyHandle(out System.IntPtr errorInfoHandle)
        {
            // Releases the native object made by the public constructor or adopted from a handle.
            CoreRT_TimeDisplay_destroy((System.IntPtr)this, out errorInfoHandle);
        }

        /// <summary>
        /// Disposes the callbacks.
        /// </summary>
        protected override void DisposeCallbacks()
        {
            // execute each dispose callback function
        }

        /// <summary>
        /// Instantiates a new Core object without incrementing ref count.
        /// </summary>
        /// <param name="handle">The handle to the Core object.</param>
        internal static CoreTimeDisplay PrivateCreateFromHandle(System.IntPtr handle)
        {
            // validate the handle or return null
            CoreTimeDisplay ret = null;
            // A zero handle yields null.
            if (handle != System.IntPtr.Zero)
            {
                // Takes over the existing reference without incrementing it.
                ret = new CoreTimeDisplay(handle);
            }

            // return the Core object
            return ret;
        }

        /// <summary>
        /// Constructs a new instance.
        /// </summary>
        public CoreTimeDisplay() : this(IntPtr.Zero)
        {
            IntPtr errorInfoHandle;
            var instance = CoreRT_TimeDisplay_create(out errorInfoHandle);
            // The handle is stored before the error check so that Dispose can release it on
            // failure.
            SetHandle(instance);
            if (errorInfoHandle != IntPtr.Zero)
                Dispose();
            // Throws after disposal, so a failed construction never leaves a live wrapper behind.
            Interop.CheckError(errorInfoHandle, true);
        }

        // C function imports
        #region pinvoke
        [System.Runtime.InteropServices.DllImport("libRuntimeCoreNet")]
        private static extern System.IntPtr CoreRT_TimeDisplay_create(out System.IntPtr outErrorHandle);

        [System.Runtime.InteropServices.DllImport("libRuntimeCoreNet")]
        private static extern void CoreRT_TimeDisplay_destroy(System.IntPtr handle, out System.IntPtr outErrorHandle);
        #endregion
    }
}
