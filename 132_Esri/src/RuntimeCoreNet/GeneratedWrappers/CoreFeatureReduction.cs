/*
 * Provides the abstract managed base for native feature-reduction objects, with an Enabled flag
 * that can be read and written and an internal object type. Its static factory asks the native
 * side for the object type of a raw handle and builds the matching concrete subclass, so callers
 * never construct the abstract type directly. The getters and the setter share the same sequence:
 * trace, native call, keep-alive, then error check.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using CallbackId = System.Int32;

#nullable enable

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// PrivateCreateFromHandle chooses the subclass, and only the clustering type is handled there.
    /// </summary>
    internal abstract class CoreFeatureReduction : CoreWrapperBase
    {
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_FeatureReduction_destroy(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_FeatureReduction_getEnabled(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreFeatureReductionType CoreRT_FeatureReduction_getObjectType(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_FeatureReduction_setEnabled(System.IntPtr thisHandle, sbyte value, System.IntPtr* outErrorHandle);

        protected CoreFeatureReduction(System.IntPtr handle)
            : base(handle)
        {
        }

        /// <summary>
        /// Traces the destroy under a call id and closes it with HandleDestroyed. Errors go to the
        /// caller's slot and are not checked here.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(System.IntPtr* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureReduction_destroy", Handle);
            CoreRT_FeatureReduction_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Nothing to release, because this class registers no callbacks.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// A zero ptr returns null without any native call. A clustering handle yields a
        /// CoreClusteringFeatureReduction. Any other type throws NotSupportedException naming that
        /// type.
        /// </summary>
        internal static unsafe CoreFeatureReduction? PrivateCreateFromHandle(System.IntPtr ptr)
        {
            if (ptr == System.IntPtr.Zero) return null;
            CoreFeatureReduction result;
            System.IntPtr outErrorInfoHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureReduction_getObjectType", ptr);
            // Queries the raw pointer directly because no wrapper exists yet, so there is no
            // GC.KeepAlive step here.
            var objectTypeHandle = CoreRT_FeatureReduction_getObjectType(ptr, &outErrorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorInfoHandle);
            Interop.CheckError(outErrorInfoHandle);
            if (objectTypeHandle == CoreFeatureReductionType.ClusteringFeatureReduction)
            {
                result = CoreClusteringFeatureReduction.PrivateCreateFromHandleInternal_CoreClusteringFeatureReduction(ptr);
            }
            else
            {
                throw new NotSupportedException($"Unable to create instance of CoreFeatureReduction for ObjectType {objectTypeHandle.ToString()}");
            }

            return result;
        }

        public unsafe bool Enabled
        {
            get
            {
                System.IntPtr outErrorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureReduction_getEnabled", this.Handle);
                var _result = CoreRT_FeatureReduction_getEnabled(this, &outErrorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorInfoHandle);
                // Any non-zero sbyte from native reads as true.
                var result_unwrapped = _result != 0;
                GC.KeepAlive(this);
                Interop.CheckError(outErrorInfoHandle);
                return result_unwrapped;
            }
            set
            {
                System.IntPtr outErrorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureReduction_setEnabled", this.Handle);
                // Marshals the bool as 1 for true and 0 for false, the inverse of the getter's
                // non-zero test.
                CoreRT_FeatureReduction_setEnabled(this, value ? (sbyte)1 : (sbyte)0, &outErrorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorInfoHandle);
            }
        }

        /// <summary>
        /// Reads the same object type the factory used for dispatch, but through the live wrapper
        /// with a keep-alive.
        /// </summary>
        internal unsafe CoreFeatureReductionType ObjectType
        {
            get
            {
                System.IntPtr outErrorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureReduction_getObjectType", this.Handle);
                var _result = CoreRT_FeatureReduction_getObjectType(this, &outErrorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorInfoHandle);
                var result_unwrapped = _result;
                GC.KeepAlive(this);
                Interop.CheckError(outErrorInfoHandle);
                return result_unwrapped;
            }
        }
    }
}
