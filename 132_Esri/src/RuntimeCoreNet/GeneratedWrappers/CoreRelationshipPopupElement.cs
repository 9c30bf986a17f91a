/*
 * Wraps a native relationship popup element tied to a relationship id and exposes its description,
 * display count, order-by fields, relationship id and title. The public constructor creates the
 * native object and adopts its handle, while the two static factories wrap handles obtained
 * elsewhere. Each accessor logs the native call, invokes the export with the wrapper and an error
 * slot, keeps the wrapper alive and then hands the error handle to Interop.CheckError.
 * Description, DisplayCount and Title can also be written, while OrderByFields and RelationshipId
 * are read-only.
 */
#nullable enable

using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreRelationshipPopupElement : CorePopupElement
    {
        /// <summary>
        /// Creates the native element from the id and returns its handle; errors come back through
        /// the error pointer.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_RelationshipPopupElement_createWithRelationshipId(long relationshipId, IntPtr* outErrorHandle);
        /// <summary>
        /// Passes the handle to the base CorePopupElement; the public constructor passes zero here
        /// and sets the real handle later.
        /// </summary>
        private CoreRelationshipPopupElement(IntPtr handle)
            : base(handle)
        {
        }

        /// <summary>
        /// Returns null for a zero handle and a new wrapper for any other handle.
        /// </summary>
        internal static CoreRelationshipPopupElement PrivateCreateFromHandle(IntPtr handle)
        {
            CoreRelationshipPopupElement target = null;
            if (handle != IntPtr.Zero)
                target = new CoreRelationshipPopupElement(handle);
            return target;
        }
        
        /// <summary>
        /// Wraps any handle, zero included, without the null check.
        /// </summary>
        internal static CoreRelationshipPopupElement PrivateCreateFromHandleInternal_CoreRelationshipPopupElement(IntPtr handle)
        {
            return new CoreRelationshipPopupElement(handle);
        }
        /// <summary>
        /// Chains to the private constructor with a zero handle, then adopts whatever handle the
        /// native create call returned.
        /// </summary>
        public unsafe CoreRelationshipPopupElement(long relationshipId)
            : this(IntPtr.Zero)
        {
            IntPtr __thisHandle_native;
            IntPtr __errorHandle_native;
            // The start is traced with a zero handle because no native object exists yet; the end
            // trace records the new handle.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RelationshipPopupElement_createWithRelationshipId", IntPtr.Zero);
            __thisHandle_native = CoreRT_RelationshipPopupElement_createWithRelationshipId(relationshipId, &__errorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __thisHandle_native, __errorHandle_native);
            // The handle is set before the error is examined, so if creation failed but still
            // returned a handle, Dispose has something to release.
            SetHandle(__thisHandle_native);
            // Disposing before CheckError means a failed construction leaves no live native object
            // owned by this wrapper.
            if (__errorHandle_native != IntPtr.Zero)
                Dispose();
            Interop.CheckError(__errorHandle_native);
        }
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_RelationshipPopupElement_getDescription(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// Declared with DllImport and marshalled as a null-terminated UTF-8 string, so the setter
        /// passes a managed string rather than a CoreInteropString.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_RelationshipPopupElement_setDescription", ExactSpelling = true)]
        internal static extern unsafe void CoreRT_RelationshipPopupElement_setDescription(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, IntPtr* __outErrorHandle_native);
        public unsafe string Description
        {
            get
            {
                IntPtr __errorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RelationshipPopupElement_getDescription", Handle);
                var __result_converted = Interop.ConvertString(CoreRT_RelationshipPopupElement_getDescription(this, &__errorHandle_native));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorHandle_native);
                GC.KeepAlive(this);
                Interop.CheckError(__errorHandle_native);
                return (__result_converted);
            }
            set
            {
                IntPtr __errorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RelationshipPopupElement_setDescription", Handle);
                // The value first goes through Interop.PassStringToCore, then the declaration's
                // marshalling converts the result to UTF-8 for native code.
                CoreRT_RelationshipPopupElement_setDescription(this, Interop.PassStringToCore(value), &__errorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorHandle_native);
                GC.KeepAlive(this);
                Interop.CheckError(__errorHandle_native);
            }
        }

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial int CoreRT_RelationshipPopupElement_getDisplayCount(IntPtr thisHandle, IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_RelationshipPopupElement_setDisplayCount(IntPtr thisHandle, int value, IntPtr* outErrorHandle);
        /// <summary>
        /// Both accessors pass a 32-bit int straight through, and this side does no range check on
        /// the count.
        /// </summary>
        public unsafe int DisplayCount
        {
            get
            {
                IntPtr __errorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RelationshipPopupElement_getDisplayCount", Handle);
                var __result_converted = CoreRT_RelationshipPopupElement_getDisplayCount(this, &__errorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorHandle_native);
                GC.KeepAlive(this);
                Interop.CheckError(__errorHandle_native);
                return (__result_converted);
            }
            set
            {
                IntPtr __errorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RelationshipPopupElement_setDisplayCount", Handle);
                CoreRT_RelationshipPopupElement_setDisplayCount(this, value, &__errorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorHandle_native);
                GC.KeepAlive(this);
                Interop.CheckError(__errorHandle_native);
            }
        }

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_RelationshipPopupElement_getOrderByFields(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// Builds a new CoreVector wrapper on every read, from the handle the native getter
        /// returns.
        /// </summary>
        public unsafe CoreVector OrderByFields
        {
            get
            {
                IntPtr __errorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RelationshipPopupElement_getOrderByFields", Handle);
                var __result_native = CoreRT_RelationshipPopupElement_getOrderByFields(this, &__errorHandle_native);
                // Unlike the scalar getters, the end trace records the returned handle, so the new
                // vector shows up in the log.
                InteropTrace.Log.EndNativeCall(callId, __result_native, __errorHandle_native);
                // The raw handle is wrapped before KeepAlive and the error check, the same order
                // the string getters use for their conversion step.
                var __result_converted = CoreVector.PrivateCreateFromHandle(__result_native);
                GC.KeepAlive(this);
                Interop.CheckError(__errorHandle_native);
                return (__result_converted);
            }
        }

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial long CoreRT_RelationshipPopupElement_getRelationshipId(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// No setter is exposed; the id is supplied at creation through the public constructor.
        /// </summary>
        public unsafe long RelationshipId
        {
            get
            {
                IntPtr __errorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RelationshipPopupElement_getRelationshipId", Handle);
                var __result_converted = CoreRT_RelationshipPopupElement_getRelationshipId(this, &__errorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorHandle_native);
                GC.KeepAlive(this);
                Interop.CheckError(__errorHandle_native);
                return (__result_converted);
            }
        }

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_RelationshipPopupElement_getTitle(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_RelationshipPopupElement_setTitle", ExactSpelling = true)]
        internal static extern unsafe void CoreRT_RelationshipPopupElement_setTitle(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, IntPtr* __outErrorHandle_native);
        /// <summary>
        /// The setter follows the same UTF-8 path as Description, through
        /// CoreRT_RelationshipPopupElement_setTitle.
        /// </summary>
        public unsafe string Title
        {
            get
            {
                IntPtr __errorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RelationshipPopupElement_getTitle", Handle);
                var __result_converted = Interop.ConvertString(CoreRT_RelationshipPopupElement_getTitle(this, &__errorHandle_native));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorHandle_native);
                GC.KeepAlive(this);
                Interop.CheckError(__errorHandle_native);
                return (__result_converted);
            }
            set
            {
                IntPtr __errorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RelationshipPopupElement_setTitle", Handle);
                CoreRT_RelationshipPopupElement_setTitle(this, Interop.PassStringToCore(value), &__errorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorHandle_native);
                GC.KeepAlive(this);
                // Checked only after KeepAlive, so the wrapper stays alive across the whole native
                // call even when an error is reported.
                Interop.CheckError(__errorHandle_native);
            }
        }
    }
}
