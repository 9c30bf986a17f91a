using System.Linq;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// <para>Options for purging observations.</para>
    /// <para>When fetching observations from the server, EntityLayerLocal uses DynamicEntityPurgeOptions to determine how to purge older observations for the entities in the layer. Developers can specify the maximum amount of time that observations are available in the local cache, or the maximum number of observations that are kept per entity.</para>
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal sealed class CoreDynamicEntityPurgeOptions : CoreWrapperBase
    {
        [DllImport("RuntimeCoreNet200_0.dll")]
        private static extern void CoreRT_DynamicEntityPurgeOptions_destroy(System.IntPtr thisHandle, out System.IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_0.dll")]
        private static extern double CoreRT_DynamicEntityPurgeOptions_getMaximumDuration(System.IntPtr thisHandle, out System.IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_0.dll")]
        private static extern long CoreRT_DynamicEntityPurgeOptions_getMaximumObservations(System.IntPtr thisHandle, out System.IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_0.dll")]
        private static extern void CoreRT_DynamicEntityPurgeOptions_setMaximumDuration(System.IntPtr thisHandle, double value, out System.IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_0.dll")]
        private static extern void CoreRT_DynamicEntityPurgeOptions_setMaximumObservations(System.IntPtr thisHandle, long value, out System.IntPtr outErrorHandle);

        /// <summary>
        /// Wraps a handle the engine owns or returns; this class has no public constructor, so
        /// instances come only from native handles.
        /// </summary>
        private CoreDynamicEntityPurgeOptions(System.IntPtr handle)
            : base(handle)
        {
        }

        protected override void PrivateDestroyHandle(out System.IntPtr errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityPurgeOptions_destroy", Handle);
            CoreRT_DynamicEntityPurgeOptions_destroy(this, out errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, this.Handle);
        }

        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Returns null for a zero handle, so callers must allow for the purge options being
        /// absent.
        /// </summary>
        internal static CoreDynamicEntityPurgeOptions PrivateCreateFromHandle(System.IntPtr handle)
        {
            CoreDynamicEntityPurgeOptions returnObject = null;
            if (handle != System.IntPtr.Zero)
            {
                returnObject = new CoreDynamicEntityPurgeOptions(handle);
            }
            return returnObject;
        }

        /// <summary>
        /// Wraps the handle without a zero check; use it only where the handle is known to be
        /// non-zero.
        /// </summary>
        internal static CoreDynamicEntityPurgeOptions PrivateCreateFromHandleInternal_CoreDynamicEntityPurgeOptions(System.IntPtr handle)
        {
            return new CoreDynamicEntityPurgeOptions(handle);
        }

        /// <summary>
        /// <para>Gets and sets the maximum amount of time (in seconds) that observations are available in the local cache for each entity, independent of observation count. If the purge frequency is 'onManualPurge', then use maximumObservations or maximumDuration to control what remains in the cache when the user calls purge.</para>
        /// </summary>
        public double MaximumDuration
        {
            get
            {
                System.IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityPurgeOptions_getMaximumDuration", Handle);
                // A double is returned directly and needs no wrapper, but this object is still
                // kept alive until the call is over.
                double result = CoreRT_DynamicEntityPurgeOptions_getMaximumDuration(this, out outError);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outError);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
                return result;
            }
            set
            {
                System.IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityPurgeOptions_setMaximumDuration", Handle);
                // The value is given in seconds; this wrapper does not check its range, so any
                // limit is enforced by the engine through outError.
                CoreRT_DynamicEntityPurgeOptions_setMaximumDuration(this, value, out outError);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outError);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
            }
        }

        /// <summary>
        /// <para>Gets and sets the maximum number of observations available in the local cache for each entity, independent of observation duration. If the purge frequency is 'onManualPurge', then use maximumObservations or maximumDuration to control what remains in the cache when the user calls purge.</para>
        /// </summary>
        public long MaximumObservations
        {
            get
            {
                System.IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityPurgeOptions_getMaximumObservations", Handle);
                long result = CoreRT_DynamicEntityPurgeOptions_getMaximumObservations(this, out outError);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outError);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
                return result;
            }
            set
            {
                System.IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityPurgeOptions_setMaximumObservations", Handle);
                // The value is passed as a 64-bit count per entity; any range check happens
                // natively and comes back through outError.
                CoreRT_DynamicEntityPurgeOptions_setMaximumObservations(this, value, out outError);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outError);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
            }
        }
    }
}
