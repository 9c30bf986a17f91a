/*
 * Abstract base for the information native code delivers with a geotrigger notification; each
 * property reads one value through its own native call and wraps any returned handle in its
 * managed type. PrivateCreateFromHandle asks native code for the concrete object type and builds
 * the matching subclass, throwing NotSupportedException for any type other than the fence one.
 * CoreGeotriggerMonitor's notification callback uses it to wrap the handle it receives.
 */
using System;
using System.Runtime.InteropServices;
using static RuntimeCoreNet.GeneratedWrappers.InteropTrace;

#nullable enable
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal abstract class CoreGeotriggerNotificationInfo : CoreWrapperBase
    {
        /// <summary>
        /// Each read makes a new native call and wraps the returned handle as a CoreArray.
        /// </summary>
        public unsafe CoreArray Actions
        {
          get
          {
            IntPtr ptr;
            long __trace_beginId = Log.BeginNativeCall("CoreRT_GeotriggerNotificationInfo_getActions", Handle);
            var ret0 = CoreRT_GeotriggerNotificationInfo_getActions(this, &ptr);
            Log.EndNativeCall(__trace_beginId, ret0, ptr);
            var ret = CoreArray.PrivateCreateFromHandle(ret0);
            GC.KeepAlive(this);
            Interop.CheckError(ptr, true, default(GCHandle));
            return ret;
          }
        }
        /// <summary>
        /// The null-forgiving operator types the converted string as non-null, while Message stays
        /// nullable.
        /// </summary>
        public unsafe string FeedEntityId
        {
          get
          {
            IntPtr ptr;
            long __trace_beginId = Log.BeginNativeCall("CoreRT_GeotriggerNotificationInfo_getFeedEntityId", Handle);
            var ret = (Interop.ConvertString((CoreInteropString)CoreRT_GeotriggerNotificationInfo_getFeedEntityId(this, &ptr)))!;
            Log.EndNativeCall(__trace_beginId, IntPtr.Zero, ptr);
            GC.KeepAlive(this);
            Interop.CheckError(ptr, true, default(GCHandle));
            return ret;
          }
        }
        /// <summary>
        /// Each read wraps the native location handle through CoreLocation.PrivateCreateFromHandle.
        /// </summary>
        public unsafe CoreLocation FeedLocation
        {
          get
          {
            IntPtr ptr;
            long __trace_beginId = Log.BeginNativeCall("CoreRT_GeotriggerNotificationInfo_getFeedLocation", Handle);
            var ret0 = CoreRT_GeotriggerNotificationInfo_getFeedLocation(this, &ptr);
            Log.EndNativeCall(__trace_beginId, ret0, ptr);
            var ret = CoreLocation.PrivateCreateFromHandle(ret0);
            GC.KeepAlive(this);
            Interop.CheckError(ptr, true, default(GCHandle));
            return ret;
          }
        }
        /// <summary>
        /// Resolves through CoreGeotriggerMonitor.PrivateCreateFromHandle, so a monitor that
        /// already has a registered wrapper comes back as that wrapper, and the extra native handle
        /// is destroyed.
        /// </summary>
        public unsafe CoreGeotriggerMonitor GeotriggerMonitor
        {
          get
          {
            IntPtr ptr;
            long __trace_beginId = Log.BeginNativeCall("CoreRT_GeotriggerNotificationInfo_getGeotriggerMonitor", Handle);
            var ret0 = CoreRT_GeotriggerNotificationInfo_getGeotriggerMonitor(this, &ptr);
            Log.EndNativeCall(__trace_beginId, ret0, ptr);
            var ret = CoreGeotriggerMonitor.PrivateCreateFromHandle(ret0);
            GC.KeepAlive(this);
            Interop.CheckError(ptr, true, default(GCHandle));
            // PrivateCreateFromHandle returns null only for a zero handle; the non-nullable
            // property type assumes native code returns a monitor.
            return ret!;
          }
        }
        /// <summary>
        /// Whatever ConvertString yields is returned as is, including null.
        /// </summary>
        public unsafe string? Message
        {
          get
          {
            IntPtr ptr;
            long __trace_beginId = Log.BeginNativeCall("CoreRT_GeotriggerNotificationInfo_getMessage", Handle);
            var ret = Interop.ConvertString(CoreRT_GeotriggerNotificationInfo_getMessage(this, &ptr));
            Log.EndNativeCall(__trace_beginId, IntPtr.Zero, ptr);
            GC.KeepAlive(this);
            Interop.CheckError(ptr, true, default(GCHandle));
            return ret;
          }
        }
        /// <summary>
        /// Each read wraps the native dictionary handle as a CoreDictionary.
        /// </summary>
        public unsafe CoreDictionary MessageProperties
        {
          get
          {
            IntPtr ptr;
            long __trace_beginId = Log.BeginNativeCall("CoreRT_GeotriggerNotificationInfo_getMessageProperties", Handle);
            var ret0 = CoreRT_GeotriggerNotificationInfo_getMessageProperties(this, &ptr);
            Log.EndNativeCall(__trace_beginId, ret0, ptr);
            var ret = CoreDictionary.PrivateCreateFromHandle(ret0);
            GC.KeepAlive(this);
            Interop.CheckError(ptr, true, default(GCHandle));
            return ret;
          }
        }
        /// <summary>
        /// The concrete kind of this info object, the same value PrivateCreateFromHandle uses to
        /// pick a subclass.
        /// </summary>
        internal unsafe CoreGeotriggerNotificationInfoType ObjectType
        {
          get
          {
            IntPtr ptr;
            long __trace_beginId = Log.BeginNativeCall("CoreRT_GeotriggerNotificationInfo_getObjectType", Handle);
            var ret = CoreRT_GeotriggerNotificationInfo_getObjectType(this, &ptr);
            Log.EndNativeCall(__trace_beginId, IntPtr.Zero, ptr);
            GC.KeepAlive(this);
            Interop.CheckError(ptr, true, default(GCHandle));
            return ret;
          }
        }
        // Clean-up
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeotriggerNotificationInfo_destroy", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_GeotriggerNotificationInfo_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);
        // Members
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeotriggerNotificationInfo_getActions", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_GeotriggerNotificationInfo_getActions(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeotriggerNotificationInfo_getFeedEntityId", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreInteropString CoreRT_GeotriggerNotificationInfo_getFeedEntityId(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeotriggerNotificationInfo_getFeedLocation", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_GeotriggerNotificationInfo_getFeedLocation(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeotriggerNotificationInfo_getGeotriggerMonitor", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_GeotriggerNotificationInfo_getGeotriggerMonitor(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeotriggerNotificationInfo_getMessage", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreInteropString CoreRT_GeotriggerNotificationInfo_getMessage(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeotriggerNotificationInfo_getMessageProperties", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_GeotriggerNotificationInfo_getMessageProperties(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeotriggerNotificationInfo_getObjectType", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreGeotriggerNotificationInfoType CoreRT_GeotriggerNotificationInfo_getObjectType(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// Protected, so instances come only from subclasses such as the one built by
        /// PrivateCreateFromHandle.
        /// </summary>
        protected CoreGeotriggerNotificationInfo(IntPtr handle)
            : base(handle)
        {
        }
        /// <summary>
        /// Destroys the native info handle and traces it; unlike the monitor, there is no instance
        /// table to update.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            long __trace_beginId = Log.BeginNativeCall("CoreRT_GeotriggerNotificationInfo_destroy", Handle);
            CoreRT_GeotriggerNotificationInfo_destroy(this, errorInfoHandle);
            Log.HandleDestroyed(__trace_beginId, Handle);
        }
        /// <summary>
        /// Empty because this type registers no native callbacks.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }
        internal static unsafe CoreGeotriggerNotificationInfo? PrivateCreateFromHandle(IntPtr ptr)
        {
            // A zero handle gives null, and the monitor's notification callback passes that null
            // on to its listener.
            if (ptr == IntPtr.Zero)
            {
                return null;
            }

            CoreGeotriggerNotificationInfo retVal;
            IntPtr thrownExceptionHandle;
            long __trace_beginId = Log.BeginNativeCall("CoreRT_GeotriggerNotificationInfo_getObjectType", ptr);
            // Uses the raw pointer because no wrapper exists yet; the error is checked before the
            // type value is used.
            var objectType = CoreRT_GeotriggerNotificationInfo_getObjectType(ptr, &thrownExceptionHandle);
            Log.EndNativeCall(__trace_beginId, IntPtr.Zero, thrownExceptionHandle);
            Interop.CheckError(thrownExceptionHandle, true, default(GCHandle));
            // Only the fence type maps to a subclass; any other type value throws, so each new
            // native type needs its own branch here.
            if (objectType == CoreGeotriggerNotificationInfoType.FenceGeotriggerNotificationInfo)
            {
                retVal = CoreFenceGeotriggerNotificationInfo.PrivateCreateFromHandleInternal_CoreFenceGeotriggerNotificationInfo(ptr);
            }
            else
            {
            throw new NotSupportedException("Unable to create instance of CoreGeotriggerNotificationInfo for ObjectType " + objectType.ToString());
            }

            return retVal;
        }
        }
}
