using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// An extension license.
    /// </summary>
    internal sealed unsafe class CoreExtensionLicense : CoreWrapperBase
    {
        #region Native imports
        /// <summary>
        /// Every import takes the object's handle first and an error out-pointer last. The native
        /// side writes an error handle there, and a non-zero value means the call failed.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern void CoreRT_ExtensionLicense_destroy(IntPtr thisHandle, IntPtr* errorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern IntPtr CoreRT_ExtensionLicense_getExpiry(IntPtr thisHandle, IntPtr* errorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern sbyte CoreRT_ExtensionLicense_getIsPermanent(IntPtr thisHandle, IntPtr* errorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern CoreLicenseStatus CoreRT_ExtensionLicense_getLicenseStatus(IntPtr thisHandle, IntPtr* errorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern CoreInteropString CoreRT_ExtensionLicense_getName(IntPtr thisHandle, IntPtr* errorHandle);
        #endregion Native imports

        #region Constructors and finalizer
        /// <summary>
        /// Private constructor.
        /// </summary>
        /// <param name="handle">Handle to the native object.</param>
        private CoreExtensionLicense(IntPtr handle)
            : base(handle)
        {
        }
        #endregion Constructors and finalizer

        #region CoreWrapperBase implementation
        /// <summary>
        /// Called by the base class to release the native object. The error slot belongs to the
        /// caller and is only filled here, not checked.
        /// </summary>
        protected override void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExtensionLicense_destroy", Handle);
            CoreRT_ExtensionLicense_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// This type registers no native callbacks, so there is nothing to detach.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }
        #endregion CoreWrapperBase implementation

        #region Implementation details
        /// <summary>
        /// Private helper to construct a new managed instance of CoreExtensionLicense from a native handle.
        /// </summary>
        /// <remarks>
        /// It always constructs a new managed instance,
        /// even if the native handle already has a managed instance allocated.
        /// </remarks>
        internal static CoreExtensionLicense PrivateCreateFromHandle(IntPtr handle)
        {
            // A zero handle yields null rather than a wrapper around no native object.
            CoreExtensionLicense result = null;
            if (handle != IntPtr.Zero)
                result = new CoreExtensionLicense(handle);

            return result;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this skips the zero check, so a zero handle produces a
        /// wrapper holding IntPtr.Zero.
        /// </summary>
        internal static CoreExtensionLicense PrivateCreateFromHandleInternal_CoreExtensionLicense(IntPtr handle) => new CoreExtensionLicense(handle);
        #endregion

        #region Properties
        /// <summary>
        /// The expiry date of the extension license.
        /// </summary>
        /// <exception cref="CoreError"> Thrown if there is an error getting the value.</exception>
        public CoreDateTime Expiry
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExtensionLicense_getExpiry", Handle);
                IntPtr expiryHandle = CoreRT_ExtensionLicense_getExpiry(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, expiryHandle, errorHandle);

                // The returned handle is wrapped before the error check. A handle that comes back
                // together with an error is then still owned by a managed object and is not left
                // as a raw pointer.
                CoreDateTime result = CoreDateTime.PrivateCreateFromHandle(expiryHandle);
                // Keeps this wrapper reachable until the native call has returned. Without it, the
                // wrapper could be finalized and its handle destroyed while the call is still
                // using it.
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
        }

        /// <summary>
        /// Whether the extension license is permanent.
        /// </summary>
        /// <exception cref="CoreError"> Thrown if there is an error getting the value.</exception>
        public bool IsPermanent
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExtensionLicense_getIsPermanent", Handle);
                // The native flag arrives as a signed byte, and any non-zero value counts as true.
                bool result = CoreRT_ExtensionLicense_getIsPermanent(this, &errorHandle) != 0;
                // Calls that return plain values pass IntPtr.Zero to the trace. Only calls that
                // return a handle log it.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
        }

        /// <summary>
        /// The status of the extension license.
        /// </summary>
        /// <exception cref="CoreError"> Thrown if there is an error getting the value.</exception>
        public CoreLicenseStatus LicenseStatus
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExtensionLicense_getLicenseStatus", Handle);
                CoreLicenseStatus result = CoreRT_ExtensionLicense_getLicenseStatus(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
        }

        /// <summary>
        /// The name of the extension license.
        /// </summary>
        /// <exception cref="CoreError"> Thrown if there is an error getting the value.</exception>
        public string Name
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExtensionLicense_getName", Handle);
                string result = Interop.ConvertString(CoreRT_ExtensionLicense_getName(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

                GC.KeepAlive(this);
                // The error is checked after tracing, so the call is recorded even when CheckError
                // throws.
                Interop.CheckError(errorHandle);
                return result;
            }
        }
        #endregion Properties
    }
}
