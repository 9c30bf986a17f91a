/*
 * Wraps a native portal-info object, created either from a JSON string or from a handle received
 * from native code. Unlike CorePortal it keeps no instance table, owner or callbacks, so each call
 * to PrivateCreateFromHandle with a non-zero handle builds a new wrapper. Its one property reads
 * license info through a native getter marked obsolete, whose message points to the portal's
 * license-fetching call instead.
 */
using Esri.ArcGISRuntime.Internal;
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Linq;
using System.Diagnostics.CodeAnalysis;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CorePortalInfo : CoreWrapperBase
    {
        #region statics

        #endregion statics

        #region commands

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_PortalInfo_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [Obsolete("100.7.0 The ref@LicenseInfo should be retrieved from ref@Portal.fetchLicenseInfoAsync to ensure that the ref@LicenseInfo has the correct user entitlements and extensions.")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_PortalInfo_getLicenseInfo(IntPtr thisHandle, IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_PortalInfo_createWithJSON([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string portalInfoJson, nint* outErrorHandle);


        #endregion commands

        #region ctors

        private CorePortalInfo(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// The JSON is passed as UTF-8, and the handle is stored before the error check so that
        /// Dispose on failure can destroy whatever native object came back.
        /// </summary>
        internal unsafe CorePortalInfo(string portalInfoJson) : this(IntPtr.Zero)
        {
            IntPtr resultValue;
            IntPtr outErrorHandle;

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PortalInfo_createWithJSON", IntPtr.Zero);
            resultValue = CoreRT_PortalInfo_createWithJSON(Interop.PassStringToCore(portalInfoJson), &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, resultValue, outErrorHandle);
            SetHandle(resultValue);

            if (outErrorHandle != IntPtr.Zero)
                Dispose();
            Interop.CheckError(outErrorHandle, true, default(GCHandle));

        }

        #endregion ctors

        #region fields

        #endregion fields

        #region properties

        [Obsolete("100.7.0 The ref@LicenseInfo should be retrieved from ref@Portal.fetchLicenseInfoAsync to ensure that the ref@LicenseInfo has the correct user entitlements and extensions.")]
        public unsafe CoreLicenseInfo LicenseInfo
        {
            get
            {
                IntPtr outErrorHandle;

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PortalInfo_getLicenseInfo", Handle);
                IntPtr resultValue = CoreRT_PortalInfo_getLicenseInfo(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, resultValue, outErrorHandle);
                // The returned handle is wrapped before the error is checked.
                CoreLicenseInfo coreResult = CoreLicenseInfo.PrivateCreateFromHandle(resultValue);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle, true, default(GCHandle));
                return coreResult;
            }
        }

        #endregion properties

        /// <summary>
        /// Unlike CorePortal, this neither checks for a zero handle nor resets the handle after
        /// destroying it.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PortalInfo_destroy", Handle);
            CoreRT_PortalInfo_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Nothing to release, since this wrapper registers no callbacks.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Returns null for a zero handle; otherwise it builds a new wrapper each time, without
        /// reusing one.
        /// </summary>
        internal static CorePortalInfo PrivateCreateFromHandle(IntPtr handle)
        {
            CorePortalInfo instance = null;
            if (handle != IntPtr.Zero)
            {
                instance = new CorePortalInfo(handle);
            }
            return instance;
        }

        /// <summary>
        /// Builds a wrapper without checking for a zero handle.
        /// </summary>
        internal static CorePortalInfo PrivateCreateFromHandleInternal_CorePortalInfo(IntPtr handle)
        {
            return new CorePortalInfo(handle);
        }
    }
}
