using System;
using System.Runtime.InteropServices;

#nullable enable

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreSimulationParameters : CoreWrapperBase
    {
        #region Native Interop

#if NET6_0_OR_GREATER
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_SimulationParameters_create(IntPtr* outErrorHandle);
#else
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimulationParameters_create", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_SimulationParameters_create(IntPtr* outErrorHandle);
#endif

#if NET6_0_OR_GREATER
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_SimulationParameters_createWithArguments(IntPtr startTime, double velocity, double horizontalAccuracy, double verticalAccuracy, IntPtr* outErrorHandle);
#else
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimulationParameters_createWithArguments", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_SimulationParameters_createWithArguments(IntPtr startTime, double velocity, double horizontalAccuracy, double verticalAccuracy, IntPtr* outErrorHandle);
#endif

#if NET6_0_OR_GREATER
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_SimulationParameters_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);
#else
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimulationParameters_destroy", ExactSpelling = true)]
        private static extern unsafe void CoreRT_SimulationParameters_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);
#endif

#if NET6_0_OR_GREATER
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial double CoreRT_SimulationParameters_getHorizontalAccuracy(IntPtr thisHandle, IntPtr* outErrorHandle);
#else
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimulationParameters_getHorizontalAccuracy", ExactSpelling = true)]
        private static extern unsafe double CoreRT_SimulationParameters_getHorizontalAccuracy(IntPtr thisHandle, IntPtr* outErrorHandle);
#endif

#if NET6_0_OR_GREATER
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_SimulationParameters_getStartTime(IntPtr thisHandle, IntPtr* outErrorHandle);
#else
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimulationParameters_getStartTime", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_SimulationParameters_getStartTime(IntPtr thisHandle, IntPtr* outErrorHandle);
#endif

#if NET6_0_OR_GREATER
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial double CoreRT_SimulationParameters_getVelocity(IntPtr thisHandle, IntPtr* outErrorHandle);
#else
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimulationParameters_getVelocity", ExactSpelling = true)]
        private static extern unsafe double CoreRT_SimulationParameters_getVelocity(IntPtr thisHandle, IntPtr* outErrorHandle);
#endif

#if NET6_0_OR_GREATER
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial double CoreRT_SimulationParameters_getVerticalAccuracy(IntPtr thisHandle, IntPtr* outErrorHandle);
#else
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimulationParameters_getVerticalAccuracy", ExactSpelling = true)]
        private static extern unsafe double CoreRT_SimulationParameters_getVerticalAccuracy(IntPtr thisHandle, IntPtr* outErrorHandle);
#endif

#if NET6_0_OR_GREATER
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_SimulationParameters_setHorizontalAccuracy(IntPtr thisHandle, double value, IntPtr* outErrorHandle);
#else
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimulationParameters_setHorizontalAccuracy", ExactSpelling = true)]
        private static extern unsafe void CoreRT_SimulationParameters_setHorizontalAccuracy(IntPtr thisHandle, double value, IntPtr* outErrorHandle);
#endif

#if NET6_0_OR_GREATER
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_SimulationParameters_setStartTime(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);
#else
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimulationParameters_setStartTime", ExactSpelling = true)]
        private static extern unsafe void CoreRT_SimulationParameters_setStartTime(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);
#endif

#if NET6_0_OR_GREATER
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_SimulationParameters_setVelocity(IntPtr thisHandle, double value, IntPtr* outErrorHandle);
#else
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimulationParameters_setVelocity", ExactSpelling = true)]
        private static extern unsafe void CoreRT_SimulationParameters_setVelocity(IntPtr thisHandle, double value, IntPtr* outErrorHandle);
#endif

#if NET6_0_OR_GREATER
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_SimulationParameters_setVerticalAccuracy(IntPtr thisHandle, double value, IntPtr* outErrorHandle);
#else
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimulationParameters_setVerticalAccuracy", ExactSpelling = true)]
        private static extern unsafe void CoreRT_SimulationParameters_setVerticalAccuracy(IntPtr thisHandle, double value, IntPtr* outErrorHandle);
#endif

        #endregion

        private CoreSimulationParameters(IntPtr handle) : base(handle) { }

        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SimulationParameters_destroy", Handle);
            CoreRT_SimulationParameters_destroy(this, errorInfoHandle);

            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        protected override void DisposeCallbacks()
        {
        }

        internal static CoreSimulationParameters? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreSimulationParameters? result = null;
            if (handle != IntPtr.Zero)
            {
                result = new CoreSimulationParameters(handle);
            }

            return result;
        }

        internal static CoreSimulationParameters PrivateCreateFromHandleInternal_CoreSimulationParameters(IntPtr handle)
        {
            return new CoreSimulationParameters(handle);
        }

        public unsafe CoreSimulationParameters() : this(IntPtr.Zero)
        {
            IntPtr __errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SimulationParameters_create", IntPtr.Zero);
            IntPtr __result = CoreRT_SimulationParameters_create(&__errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, __result, __errorInfoHandle);
            SetHandle(__result);
            if (__errorInfoHandle != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(__errorInfoHandle, true);
        }

        public unsafe CoreSimulationParameters(CoreDateTime startTime, double velocity, double horizontalAccuracy, double verticalAccuracy) : this(IntPtr.Zero)
        {
            IntPtr __errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SimulationParameters_createWithArguments", IntPtr.Zero);
            IntPtr __result = CoreRT_SimulationParameters_createWithArguments(startTime, velocity, horizontalAccuracy, verticalAccuracy, &__errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, __result, __errorInfoHandle);
            GC.KeepAlive(startTime);
            SetHandle(__result);
            if (__errorInfoHandle != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(__errorInfoHandle, true);
        }

        #region Public Properties
        public unsafe double HorizontalAccuracy
        {
            get
            {
                IntPtr __errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SimulationParameters_getHorizontalAccuracy", Handle);
                double __result = CoreRT_SimulationParameters_getHorizontalAccuracy(this, &__errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle, true);
                return __result;
            }
            set
            {
                IntPtr __errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SimulationParameters_setHorizontalAccuracy", Handle);
                CoreRT_SimulationParameters_setHorizontalAccuracy(this, value, &__errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle, true);
            }
        }

        public unsafe CoreDateTime StartTime
        {
            get
            {
                IntPtr __errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SimulationParameters_getStartTime", Handle);
                IntPtr __result = CoreRT_SimulationParameters_getStartTime(this, &__errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, __result, __errorInfoHandle);
                CoreDateTime result__ = CoreDateTime.PrivateCreateFromHandle(__result)!;
                GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle, true);
                return result__;
            }
            set
            {
                IntPtr __errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SimulationParameters_setStartTime", Handle);
                CoreRT_SimulationParameters_setStartTime(this, value, &__errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(__errorInfoHandle, true);
            }
        }

        public unsafe double Velocity
        {
            get
            {
                IntPtr __errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SimulationParameters_getVelocity", Handle);
                double __result = CoreRT_SimulationParameters_getVelocity(this, &__errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle, true);
                return __result;
            }
            set
            {
                IntPtr __errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SimulationParameters_setVelocity", Handle);
                CoreRT_SimulationParameters_setVelocity(this, value, &__errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle, true);
            }
        }

        public unsafe double VerticalAccuracy
        {
            get
            {
                IntPtr __errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SimulationParameters_getVerticalAccuracy", Handle);
                double __result = CoreRT_SimulationParameters_getVerticalAccuracy(this, &__errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle, true);
                return __result;
            }
            set
            {
                IntPtr __errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SimulationParameters_setVerticalAccuracy", Handle);
                CoreRT_SimulationParameters_setVerticalAccuracy(this, value, &__errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle, true);
            }
        }
        #endregion Public Properties
    }
}
