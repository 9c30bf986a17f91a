using System;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Represents the condition status of a network analysis solve.
    /// </summary>
    internal class CoreSolveCondition : CoreWrapperBase
    {
        /// <summary>
        /// Wraps an existing handle.
        /// </summary>
        /// <param name="handle">The handle to the Core object.</param>
        protected CoreSolveCondition(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Destroys the object referenced by the handle.
        /// </summary>
        /// <param name="errorInfoHandle">The error info handle.</param>
        /// <printer_hint line_break_value="0"/>
        protected override void PrivateDestroyHandle(out System.IntPtr errorInfoHandle)
        {
            // Releases the reference this wrapper took over when it was created.
            CoreRT_SolveCondition_destroy((System.IntPtr)this, out errorInfoHandle);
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
        internal static CoreSolveCondition PrivateCreateFromHandle(System.IntPtr handle)
        {
            // validate the handle or return null
            CoreSolveCondition ret = null;
            // A zero handle yields null, which the managed SolveCondition.CreateFromCore also
            // passes on as null.
            if (handle != System.IntPtr.Zero)
            {
                // Takes over the existing reference without incrementing it.
                ret = new CoreSolveCondition(handle);
            }

            // return the Core object
            return ret;
        }

        /// <summary>
        /// Gets the code in the condition.
        /// </summary>
        /// <returns>The code in the condition.</returns>
        public CoreSolveCode GetCode()
        {
            IntPtr errorInfoHandle;
            // The code comes back as an enum by value, so no wrapper is needed.
            var returnValue = CoreRT_SolveCondition_getCode((IntPtr)this, out errorInfoHandle);
            // Keeps this wrapper, and so its handle, alive until the native call has returned.
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle, true);
            return returnValue;
        }

        /// <summary>
        /// Gets the details in the condition.
        /// </summary>
        /// <returns>The details in the condition.</returns>
        public CoreArray GetDetails()
        {
            IntPtr errorInfoHandle;
            // A zero details handle becomes null rather than an empty array.
            var returnValue = CoreArray.PrivateCreateFromHandle(CoreRT_SolveCondition_getDetails((IntPtr)this, out errorInfoHandle));
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle, true);
            return returnValue;
        }

        // C function imports
        #region pinvoke
        [System.Runtime.InteropServices.DllImport("libRuntimeCoreNet")]
        private static extern void CoreRT_SolveCondition_destroy(IntPtr solveCondition, out IntPtr outErrorHandle);

        [System.Runtime.InteropServices.DllImport("libRuntimeCoreNet")]
        private static extern CoreSolveCode CoreRT_SolveCondition_getCode(IntPtr solveCondition, out IntPtr outErrorHandle);

        [System.Runtime.InteropServices.DllImport("libRuntimeCoreNet")]
        private static extern IntPtr CoreRT_SolveCondition_getDetails(IntPtr solveCondition, out IntPtr outErrorHandle);
        #endregion
    }
}
