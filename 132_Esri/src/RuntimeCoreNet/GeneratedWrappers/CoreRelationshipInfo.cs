/*
 * Wraps a native relationship-info object behind a handle and exposes its cardinality, id,
 * composite flag, key field names, name, related and relationship table ids and role as read-only
 * properties. Every getter runs the same sequence: log the start of the native call with the
 * handle, call the export with the wrapper and an out error slot, log the end, keep the wrapper
 * alive, then pass the error handle to Interop.CheckError before returning the value. The
 * constructor is private, so instances come only from the two static factories. The native object
 * is released through PrivateDestroyHandle, an override of the base class's destroy hook.
 */
#nullable enable

using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreRelationshipInfo : CoreWrapperBase
    {
        /// <summary>
        /// Native entry point that frees the object behind the handle; any failure is written
        /// through the error pointer rather than returned.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_RelationshipInfo_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// The error slot belongs to the caller in the base class, so this method does no check of
        /// its own; the begin trace is taken before destruction while the handle is still valid,
        /// and HandleDestroyed closes the same call id afterwards.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RelationshipInfo_destroy", Handle);
            CoreRT_RelationshipInfo_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Private so that wrappers are built only through the factories below; the base class
        /// stores the handle as given, zero included.
        /// </summary>
        private CoreRelationshipInfo(IntPtr handle)
            : base(handle)
        {
        }

        /// <summary>
        /// Left empty because this type registers no native callbacks that would need tearing down
        /// on dispose.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Maps a zero handle to null instead of a wrapper, so an absent native object reaches
        /// callers as null. Any non-zero handle gets a new wrapper on each call, so two calls with
        /// the same handle give two distinct wrapper objects.
        /// </summary>
        internal static CoreRelationshipInfo PrivateCreateFromHandle(IntPtr handle)
        {
            CoreRelationshipInfo target = null;
            if (handle != IntPtr.Zero)
                target = new CoreRelationshipInfo(handle);
            return target;
        }
        
        /// <summary>
        /// Unlike PrivateCreateFromHandle, wraps the handle unconditionally, so a zero handle
        /// yields a wrapper around zero rather than null.
        /// </summary>
        internal static CoreRelationshipInfo PrivateCreateFromHandleInternal_CoreRelationshipInfo(IntPtr handle)
        {
            return new CoreRelationshipInfo(handle);
        }
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreRelationshipCardinality CoreRT_RelationshipInfo_getCardinality(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// The enum value comes back from native code as is, with no mapping on this side, so
        /// CoreRelationshipCardinality must use the native numbering.
        /// </summary>
        public unsafe CoreRelationshipCardinality Cardinality
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RelationshipInfo_getCardinality", Handle);
                var __result_converted = CoreRT_RelationshipInfo_getCardinality(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                // Keeps the wrapper reachable until the native call has returned, so finalization
                // cannot release the handle while native code is still using it.
                GC.KeepAlive(this);
                // Runs only after the end trace and KeepAlive, so the call is logged as finished
                // even when the error handle is non-zero.
                Interop.CheckError(errorHandle);
                return (__result_converted);
            }
        }

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial long CoreRT_RelationshipInfo_getId(IntPtr thisHandle, IntPtr* outErrorHandle);
        public unsafe long Id
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RelationshipInfo_getId", Handle);
                var __result_converted = CoreRT_RelationshipInfo_getId(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return (__result_converted);
            }
        }

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_RelationshipInfo_getIsComposite(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// The native side reports the flag as a signed byte, and any non-zero value counts as
        /// true: 1 or -1 both give true, and only 0 gives false.
        /// </summary>
        public unsafe bool IsComposite
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RelationshipInfo_getIsComposite", Handle);
                var __result_converted = CoreRT_RelationshipInfo_getIsComposite(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return (__result_converted != 0);
            }
        }

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_RelationshipInfo_getKeyField(IntPtr thisHandle, IntPtr* outErrorHandle);
        public unsafe string KeyField
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RelationshipInfo_getKeyField", Handle);
                // ConvertString turns the returned CoreInteropString into a managed string inside
                // the same expression, so conversion happens before the end of the call is logged
                // and before the error check.
                var __result_converted = Interop.ConvertString(CoreRT_RelationshipInfo_getKeyField(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return (__result_converted);
            }
        }

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_RelationshipInfo_getKeyFieldInRelationshipTable(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// Uses the same string conversion as KeyField; only the native export differs.
        /// </summary>
        public unsafe string KeyFieldInRelationshipTable
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RelationshipInfo_getKeyFieldInRelationshipTable", Handle);
                var __result_converted = Interop.ConvertString(CoreRT_RelationshipInfo_getKeyFieldInRelationshipTable(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return (__result_converted);
            }
        }

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_RelationshipInfo_getName(IntPtr thisHandle, IntPtr* outErrorHandle);
        public unsafe string Name
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RelationshipInfo_getName", Handle);
                var __result_converted = Interop.ConvertString(CoreRT_RelationshipInfo_getName(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return (__result_converted);
            }
        }

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial long CoreRT_RelationshipInfo_getRelatedTableId(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// Returned as a 64-bit value straight from native code; RelatedTableId and
        /// RelationshipTableId call different exports and are easy to confuse.
        /// </summary>
        public unsafe long RelatedTableId
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RelationshipInfo_getRelatedTableId", Handle);
                var __result_converted = CoreRT_RelationshipInfo_getRelatedTableId(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return (__result_converted);
            }
        }

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial long CoreRT_RelationshipInfo_getRelationshipTableId(IntPtr thisHandle, IntPtr* outErrorHandle);
        public unsafe long RelationshipTableId
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RelationshipInfo_getRelationshipTableId", Handle);
                var __result_converted = CoreRT_RelationshipInfo_getRelationshipTableId(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return (__result_converted);
            }
        }

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreRelationshipRole CoreRT_RelationshipInfo_getRole(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// Like Cardinality, the enum is passed through without mapping, so CoreRelationshipRole
        /// must use the native numbering.
        /// </summary>
        public unsafe CoreRelationshipRole Role
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RelationshipInfo_getRole", Handle);
                var __result_converted = CoreRT_RelationshipInfo_getRole(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return (__result_converted);
            }
        }
    }
}
