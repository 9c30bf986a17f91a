using System;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Represents a user credential.
    /// </summary>
    internal class CoreUserCredential : CoreWrapperBase
    {
        /// <summary>
        /// Wraps an existing handle.
        /// </summary>
        /// <param name="handle">The handle to the Core object.</param>
        protected CoreUserCredential(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Destroys the object referenced by the handle.
        /// </summary>
        /// <param name="errorInfoHandle">The error info handle.</param>
        /// <printer_hint line_break_value="0"/>
        protected override void PrivateDestroyHandle(out IntPtr errorInfoHandle)
        {
            // Releases the native credential, which holds the password.
            CoreRT_UserCredential_destroy((IntPtr)this, out errorInfoHandle);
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
        internal static CoreUserCredential PrivateCreateFromHandle(IntPtr handle)
        {
            // validate the handle or return null
            CoreUserCredential ret = null;
            // A zero handle yields null.
            if (handle != IntPtr.Zero)
            {
                // Takes over the existing reference without incrementing it.
                ret = new CoreUserCredential(handle);
            }

            // return the Core object
            return ret;
        }

        /// <summary>
        /// Constructs an instance.
        /// </summary>
        /// <param name="userName">The user name of the user represented by this credential.</param>
        /// <param name="password">The user's password.</param>
        /// <param name="domain">The user's domain.</param>
        public CoreUserCredential(string userName, string password, string domain) : this(IntPtr.Zero)
        {
            IntPtr errorInfoHandle;
            // All three strings are passed to the native create call as UTF-8 byte arrays.
            var instance = CoreRT_UserCredential_create(Interop.ConvertStringToUTF8Bytes(userName, false, ".ctor"), Interop.ConvertStringToUTF8Bytes(password, false, ".ctor"), Interop.ConvertStringToUTF8Bytes(domain, false, ".ctor"), out errorInfoHandle);
            // The handle is stored before the error check so that Dispose can release it on
            // failure.
            SetHandle(instance);
            if (errorInfoHandle != IntPtr.Zero)
                Dispose();
            // Throws after disposal, so a failed construction never leaves a live wrapper behind.
            Interop.CheckError(errorInfoHandle, true);
        }

        /// <summary>
        /// Gets the domain associated with this credential.
        /// </summary>
        public string Domain
        {
            get
            {
                IntPtr errorInfoHandle;
                // Each read fetches a new copy from the engine; nothing is cached on the managed
                // side.
                var returnValue = Interop.ConvertString(CoreRT_UserCredential_getDomain((IntPtr)this, out errorInfoHandle));
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return returnValue;
            }
        }

        /// <summary>
        /// Gets the password associated with this credential.
        /// </summary>
        public string Password
        {
            get
            {
                IntPtr errorInfoHandle;
                // Each read returns the password as a managed string fetched from the engine.
                var returnValue = Interop.ConvertString(CoreRT_UserCredential_getPassword((IntPtr)this, out errorInfoHandle));
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return returnValue;
            }
        }

        /// <summary>
        /// Gets the user name associated with this credential.
        /// </summary>
        public string UserName
        {
            get
            {
                IntPtr errorInfoHandle;
                // Each read fetches a new copy from the engine; nothing is cached on the managed
                // side.
                var returnValue = Interop.ConvertString(CoreRT_UserCredential_getUserName((IntPtr)this, out errorInfoHandle));
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return returnValue;
            }
        }

        // C function imports
        #region pinvoke
        [System.Runtime.InteropServices.DllImport("libRuntimeCoreNet")]
        private static extern IntPtr CoreRT_UserCredential_create([System.Runtime.InteropServices.In]
        [System.Runtime.InteropServices.Out]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray)] byte[] userName, [System.Runtime.InteropServices.In]
        [System.Runtime.InteropServices.Out]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray)] byte[] password, [System.Runtime.InteropServices.In]
        [System.Runtime.InteropServices.Out]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray)] byte[] domain, out IntPtr outErrorHandle);

        [System.Runtime.InteropServices.DllImport("libRuntimeCoreNet")]
        private static extern void CoreRT_UserCredential_destroy(IntPtr credential, out IntPtr outErrorHandle);

        [System.Runtime.InteropServices.DllImport("libRuntimeCoreNet")]
        private static extern CoreInteropString CoreRT_UserCredential_getDomain(IntPtr credential, out IntPtr outErrorHandle);

        [System.Runtime.InteropServices.DllImport("libRuntimeCoreNet")]
        private static extern CoreInteropString CoreRT_UserCredential_getPassword(IntPtr credential, out IntPtr outErrorHandle);

        [System.Runtime.InteropServices.DllImport("libRuntimeCoreNet")]
        private static extern CoreInteropString CoreRT_UserCredential_getUserName(IntPtr credential, out IntPtr outErrorHandle);
        #endregion
    }
}
