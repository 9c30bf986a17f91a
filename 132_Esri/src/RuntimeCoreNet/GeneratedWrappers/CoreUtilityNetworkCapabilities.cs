/*
 * Wraps a native set of utility network capability flags. Through one traced native call per read,
 * it reports whether network state, association queries, tracing and topology validation are
 * supported. Wrappers come from PrivateCreateFromHandle or its unchecked variant, each call giving
 * a new wrapper that owns the handle. PrivateDestroyHandle releases that handle through the native
 * destroy function.
 */
using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreUtilityNetworkCapabilities : CoreWrapperBase 
    {        
        #region DllImports
        #region CoreRT_UtilityNetworkCapabilities_destroy
        /// <summary>
        /// Called from PrivateDestroyHandle, where the wrapper passes itself through an implicit
        /// conversion to IntPtr.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_UtilityNetworkCapabilities_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);
        #endregion

        #region CoreRT_UtilityNetworkCapabilities_getSupportsNetworkState
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_UtilityNetworkCapabilities_getSupportsNetworkState(IntPtr thisHandle, IntPtr* outErrorHandle);
        #endregion

        #region CoreRT_UtilityNetworkCapabilities_getSupportsQueryAssociations
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_UtilityNetworkCapabilities_getSupportsQueryAssociations(IntPtr thisHandle, IntPtr* outErrorHandle);
        #endregion

        #region CoreRT_UtilityNetworkCapabilities_getSupportsTrace
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_UtilityNetworkCapabilities_getSupportsTrace(IntPtr thisHandle, IntPtr* outErrorHandle);
        #endregion

        #region CoreRT_UtilityNetworkCapabilities_getSupportsValidateNetworkTopology
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_UtilityNetworkCapabilities_getSupportsValidateNetworkTopology(IntPtr thisHandle, IntPtr* outErrorHandle);
        #endregion
        #endregion // DllImports

        #region Constructors
        /// <summary>
        /// Private, so wrappers exist only for handles that native code has already created.
        /// </summary>
        private CoreUtilityNetworkCapabilities(IntPtr handle)
        : base(handle)
        {
            // No action
    }
        #endregion // Constructors

        #region Handle management
        /// <summary>
        /// Hands the error slot straight to the native destroy call, so any failure it reports
        /// reaches the caller through errorInfoHandle.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetworkCapabilities_destroy", Handle);
            CoreRT_UtilityNetworkCapabilities_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }        

        /// <summary>
        /// Left empty because this wrapper registers no callbacks.
        /// </summary>
        protected override void DisposeCallbacks()
        {
            // No action
		}

        #endregion // Handle management
        #region Factory methods
        /// <summary>
        /// A zero handle gives null. Any other handle gets a new wrapper, because these wrappers
        /// are not tracked by instance id.
        /// </summary>
        internal static CoreUtilityNetworkCapabilities PrivateCreateFromHandle(IntPtr handle)
        {
            CoreUtilityNetworkCapabilities newObject = null;
            if (handle != IntPtr.Zero)
            {
                newObject = new CoreUtilityNetworkCapabilities(handle);                
            }
            return newObject;
        }

        /// <summary>
        /// Skips the zero check, so a zero handle still produces a wrapper.
        /// </summary>
        internal static CoreUtilityNetworkCapabilities PrivateCreateFromHandleInternal_CoreUtilityNetworkCapabilities(IntPtr handle)
        {
            return new CoreUtilityNetworkCapabilities(handle);
        }
        #endregion // Factory methods
        #region Methods
        #endregion // Methods
        #region Properties
        /// <summary>
        /// Each read calls native code again, and the sbyte result counts as true when it is
        /// nonzero.
        /// </summary>
        public unsafe bool SupportsNetworkState
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetworkCapabilities_getSupportsNetworkState", Handle);
                bool result = CoreRT_UtilityNetworkCapabilities_getSupportsNetworkState(this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                
                // Keeps the wrapper reachable until the native call returns, so its handle cannot
                // be released mid-call.
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                
                return result;
            }
        }

        public unsafe bool SupportsQueryAssociations
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetworkCapabilities_getSupportsQueryAssociations", Handle);
                bool result = CoreRT_UtilityNetworkCapabilities_getSupportsQueryAssociations(this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                
                return result;
            }
        }

        public unsafe bool SupportsTrace
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetworkCapabilities_getSupportsTrace", Handle);
                bool result = CoreRT_UtilityNetworkCapabilities_getSupportsTrace(this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                
                return result;
            }
        }

        /// <summary>
        /// Follows the same pattern as the other three flags: one native call, KeepAlive, then the
        /// error check.
        /// </summary>
        public unsafe bool SupportsValidateNetworkTopology
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetworkCapabilities_getSupportsValidateNetworkTopology", Handle);
                bool result = CoreRT_UtilityNetworkCapabilities_getSupportsValidateNetworkTopology(this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                
                return result;
            }
        }
        // property getters / setters
        #endregion // Properties
        
    } // CoreUtilityNetworkCapabilities
} // RuntimeCoreNet.GeneratedWrappers
