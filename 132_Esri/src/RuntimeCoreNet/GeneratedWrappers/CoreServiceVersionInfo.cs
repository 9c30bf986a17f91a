/*
 * Exposes a native service version record as read-only managed properties: access level, owner
 * flag, name, description, version id and five dates. Every getter follows one sequence: open a
 * trace entry, clear an error slot, call the native export with that slot's address, close the
 * trace entry, wrap any returned handle, keep this wrapper alive, then check the error slot.
 * Handle results become nullable wrapper objects through each type's PrivateCreateFromHandle,
 * strings go through Interop.ConvertString, and native sbyte flags become bool. The native object
 * is released only through PrivateDestroyHandle.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Text.Json.Serialization;
namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// QML type: ServiceVersionInfo
    /// <para>Represents a version of an service datastore that can be accessed by applications.</para>
    /// </summary>
    /// <since>200.2</since> // generated from QML ServiceVersionInfo
    internal sealed partial class CoreServiceVersionInfo : CoreWrapperBase
    {
        /// <exclude />
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_ServiceVersionInfo_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <exclude />
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreVersionAccess CoreRT_ServiceVersionInfo_getAccess(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <exclude />
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ServiceVersionInfo_getCommonAncestorDate(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <exclude />
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ServiceVersionInfo_getCreationDate(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <exclude />
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_ServiceVersionInfo_getDescription(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <exclude />
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ServiceVersionInfo_getEvaluationDate(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <exclude />
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_ServiceVersionInfo_getIsOwner(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <exclude />
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ServiceVersionInfo_getModifiedDate(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <exclude />
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_ServiceVersionInfo_getName(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <exclude />
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ServiceVersionInfo_getReconcileDate(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <exclude />
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ServiceVersionInfo_getVersionId(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <exclude />
        private CoreServiceVersionInfo(IntPtr handle) : base(handle) { }

        /// <exclude />
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            // The destroy call is traced like any other native call so that its start can be
            // paired with the HandleDestroyed entry logged just after it.
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceVersionInfo_destroy", Handle);
            // Unlike the getters, destroy writes into the caller's error slot, so reporting a
            // failed release is left to the caller.
            CoreRT_ServiceVersionInfo_destroy(this, errorInfoHandle);
            // Handle is read again after the native object is gone, but only as a number to
            // identify the entry in the trace log.
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <exclude />
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// This is an internal only method.
        /// </summary>
        /// <exclude />
        internal static CoreServiceVersionInfo? PrivateCreateFromHandle(IntPtr handle)
        {
            // Purpose: Use to create an instance of the wrapper base class for a given native handle.
            // Usage: Returns an instance of the class type mapped to the given native handle.  If the given native handle is not recognized, returns null.
            CoreServiceVersionInfo? instance = null;
            // A zero handle yields null rather than a wrapper, which is why every getter that
            // wraps a native handle returns a nullable type.
            if (handle != IntPtr.Zero)
            {
                // The factory only wraps a nonzero handle; it does not check what kind of native
                // object the handle points to.
                instance = new CoreServiceVersionInfo(handle);
            }
            // For example, a handle of 0 returns null, and any other value returns a new wrapper
            // around it.
            return instance;
        }
        /// <exclude />
        internal static CoreServiceVersionInfo PrivateCreateFromHandleInternal_CoreServiceVersionInfo(IntPtr handle) => new CoreServiceVersionInfo(handle);
        /// <since>200.2</since> // generated from Q_PROPERTY access
        public unsafe CoreVersionAccess Access
        {
            // The access level comes back as an enum value, so no handle needs to be wrapped.
            get
            {
                // The call id returned here links this start entry to the EndNativeCall entry
                // below.
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceVersionInfo_getAccess", Handle);
                // The error slot starts at zero, so any nonzero value after the call must have
                // been written by the native side.
                IntPtr errorHandle = default;
                // The address of the stack slot can be passed directly because errorHandle is a
                // local that the garbage collector does not move.
                var __result = CoreRT_ServiceVersionInfo_getAccess(this, &errorHandle);
                // IntPtr.Zero is logged because the result is a plain value and not a handle.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                // This keeps the wrapper reachable until the native call has returned, so its
                // native object cannot be released while the call is still using it.
                GC.KeepAlive(this);
                // The error is checked only after the trace is closed and the wrapper is kept
                // alive, so those steps still run when an error is reported.
                Interop.CheckError(errorHandle, true, default);
                // The enum is returned as the native side gave it, with no range check.
                return __result;
            }
        }
        /// <since>200.2</since> // generated from Q_PROPERTY commonAncestorDate
        public unsafe CoreDateTime? CommonAncestorDate
        {
            // This getter returns a nullable date, since a zero handle from the native call
            // becomes null.
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceVersionInfo_getCommonAncestorDate", Handle);
                IntPtr errorHandle = default;
                var __result = CoreRT_ServiceVersionInfo_getCommonAncestorDate(this, &errorHandle);
                // Here the returned handle is passed to the trace so the log shows which native
                // date object was handed out.
                InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);
                // The date is wrapped before the error check, so a nonzero handle is already owned
                // by a managed wrapper when the check runs.
                var __value2 = CoreDateTime.PrivateCreateFromHandle(__result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default);
                return __value2;
            }
        }
        /// <since>200.2</since> // generated from Q_PROPERTY creationDate
        public unsafe CoreDateTime? CreationDate
        {
            get
            {
                // This getter follows the same sequence as CommonAncestorDate, calling the native
                // creation-date export instead.
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceVersionInfo_getCreationDate", Handle);
                IntPtr errorHandle = default;
                var __result = CoreRT_ServiceVersionInfo_getCreationDate(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);
                var __value2 = CoreDateTime.PrivateCreateFromHandle(__result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default);
                return __value2;
            }
        }
        /// <since>200.2</since> // generated from Q_PROPERTY description
        public unsafe string? Description
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceVersionInfo_getDescription", Handle);
                IntPtr errorHandle = default;
                // The native string is converted to a managed string right away, inside the same
                // expression that makes the call and before the trace is closed.
                var __result = Interop.ConvertString(CoreRT_ServiceVersionInfo_getDescription(this, &errorHandle));
                // Zero is logged as the result because the value has already been converted into a
                // managed string.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default);
                return __result;
            }
        }
        /// <since>200.2</since> // generated from Q_PROPERTY evaluationDate
        public unsafe CoreDateTime? EvaluationDate
        {
            get
            {
                // This getter follows the same sequence as the other date getters, calling the
                // evaluation-date export.
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceVersionInfo_getEvaluationDate", Handle);
                IntPtr errorHandle = default;
                var __result = CoreRT_ServiceVersionInfo_getEvaluationDate(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);
                var __value2 = CoreDateTime.PrivateCreateFromHandle(__result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default);
                return __value2;
            }
        }
        /// <since>200.2</since> // generated from Q_PROPERTY isOwner
        public unsafe bool IsOwner
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceVersionInfo_getIsOwner", Handle);
                IntPtr errorHandle = default;
                // The native flag is an sbyte, so any nonzero value such as 1 or -1 becomes true
                // and only 0 becomes false.
                var __result = CoreRT_ServiceVersionInfo_getIsOwner(this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default);
                return __result;
            }
        }
        /// <since>200.2</since> // generated from Q_PROPERTY modifiedDate
        public unsafe CoreDateTime? ModifiedDate
        {
            get
            {
                // This getter follows the same sequence as the other date getters, calling the
                // modified-date export.
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceVersionInfo_getModifiedDate", Handle);
                IntPtr errorHandle = default;
                var __result = CoreRT_ServiceVersionInfo_getModifiedDate(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);
                var __value2 = CoreDateTime.PrivateCreateFromHandle(__result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default);
                return __value2;
            }
        }
        /// <since>200.2</since> // generated from Q_PROPERTY name
        public unsafe string? Name
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceVersionInfo_getName", Handle);
                IntPtr errorHandle = default;
                // The name goes through the same string conversion as Description, so the result
                // may be null.
                var __result = Interop.ConvertString(CoreRT_ServiceVersionInfo_getName(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default);
                return __result;
            }
        }
        /// <since>200.2</since> // generated from Q_PROPERTY reconcileDate
        public unsafe CoreDateTime? ReconcileDate
        {
            get
            {
                // This getter follows the same sequence as the other date getters, calling the
                // reconcile-date export.
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceVersionInfo_getReconcileDate", Handle);
                IntPtr errorHandle = default;
                var __result = CoreRT_ServiceVersionInfo_getReconcileDate(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);
                var __value2 = CoreDateTime.PrivateCreateFromHandle(__result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default);
                return __value2;
            }
        }
        /// <since>200.2</since> // generated from Q_PROPERTY versionId
        public unsafe CoreGUID? VersionId
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceVersionInfo_getVersionId", Handle);
                IntPtr errorHandle = default;
                // The version id comes back as a handle to a native GUID object, not as the GUID
                // value itself.
                var __result = CoreRT_ServiceVersionInfo_getVersionId(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);
                // A zero handle gives a null CoreGUID, so callers must handle a record that has no
                // version id.
                var __value2 = CoreGUID.PrivateCreateFromHandle(__result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default);
                return __value2;
            }
        }
    }
}
