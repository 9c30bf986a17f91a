/*
 * Wraps a native mutable collection of parts in a managed object, and each member calls one
 * CoreRT_MutablePartCollection entry point through a source-generated LibraryImport stub. Each
 * stub gets this wrapper's native handle and the address of a local error slot. Every call runs
 * the same steps: InteropTrace.BeginNativeCall returns a call id, the native function runs,
 * EndNativeCall logs the outcome under that id, GC.KeepAlive holds the managed arguments
 * reachable, and the error slot goes to Interop.CheckError. Part and spatial-reference handles
 * that come back are turned into wrappers, and teardown goes through PrivateDestroyHandle, which
 * calls the native destroy.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed unsafe partial class CoreMutablePartCollection : CoreWrapperBase
    {
        /// <summary>
        /// These are partial methods whose marshalling bodies are generated from LibraryImport.
        /// Each ends with an IntPtr* through which native code writes an error handle into a local
        /// that the calling member owns.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MutablePartCollection_addPart")]
        private static partial Int64 CoreRT_MutablePartCollection_addPart(IntPtr thisHandle, IntPtr mutablePart, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MutablePartCollection_createWithSpatialReference")]
        private static partial IntPtr CoreRT_MutablePartCollection_createWithSpatialReference(IntPtr spatialReference, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MutablePartCollection_destroy")]
        private static partial void CoreRT_MutablePartCollection_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The emptiness flag crosses the boundary as a raw SByte rather than a marshalled bool, so
        /// IsEmpty does the conversion itself.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MutablePartCollection_getIsEmpty")]
        private static partial SByte CoreRT_MutablePartCollection_getIsEmpty(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MutablePartCollection_getPart")]
        private static partial IntPtr CoreRT_MutablePartCollection_getPart(IntPtr thisHandle, Int64 index, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MutablePartCollection_getSize")]
        private static partial Int64 CoreRT_MutablePartCollection_getSize(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MutablePartCollection_getSpatialReference")]
        private static partial IntPtr CoreRT_MutablePartCollection_getSpatialReference(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MutablePartCollection_indexOf")]
        private static partial Int64 CoreRT_MutablePartCollection_indexOf(IntPtr thisHandle, IntPtr mutablePart, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MutablePartCollection_insertPart")]
        private static partial void CoreRT_MutablePartCollection_insertPart(IntPtr thisHandle, Int64 index, IntPtr mutablePart, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MutablePartCollection_removeAll")]
        private static partial void CoreRT_MutablePartCollection_removeAll(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MutablePartCollection_removePart")]
        private static partial void CoreRT_MutablePartCollection_removePart(IntPtr thisHandle, Int64 index, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MutablePartCollection_setPart")]
        private static partial void CoreRT_MutablePartCollection_setPart(IntPtr thisHandle, Int64 index, IntPtr mutablePart, IntPtr* outErrorHandle);

        /// <summary>
        /// Only hands the handle to CoreWrapperBase. Other code reaches it through the two static
        /// factories below, or through the public constructor, which starts from a zero handle.
        /// </summary>
        private CoreMutablePartCollection(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Called during base-class teardown with the caller's error slot passed straight through
        /// to the native destroy. It logs HandleDestroyed under the call id instead of
        /// EndNativeCall, and does not inspect the error itself.
        /// </summary>
        protected unsafe override void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_MutablePartCollection_destroy", Handle);
            CoreRT_MutablePartCollection_destroy((IntPtr)this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Empty because this wrapper registers no native callbacks that would need releasing.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Maps a zero handle to null, so a native "no object" result surfaces as a null reference.
        /// For example, handle 0 gives null and any nonzero handle gives a new wrapper.
        /// </summary>
        internal static CoreMutablePartCollection PrivateCreateFromHandle(IntPtr handle)
        {
            CoreMutablePartCollection result = null;
            if (handle != IntPtr.Zero)
            {
                result = new CoreMutablePartCollection(handle);
            }
            return result;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this never returns null: a zero handle still yields a
        /// wrapper that holds zero.
        /// </summary>
        internal static CoreMutablePartCollection PrivateCreateFromHandleInternal_CoreMutablePartCollection(IntPtr handle)
        {
            return new CoreMutablePartCollection(handle);
        }

        /// <summary>
        /// First chains to the private constructor with a zero handle, then installs the handle of
        /// the newly created native object through SetHandle.
        /// </summary>
        public unsafe CoreMutablePartCollection(CoreSpatialReference spatialReference) : this(IntPtr.Zero)
        {
            IntPtr error;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_MutablePartCollection_createWithSpatialReference", IntPtr.Zero);
            // The spatial reference is passed by its native handle. The GC.KeepAlive after the
            // call stops its wrapper from being collected while native code may still be reading
            // it.
            IntPtr result = CoreRT_MutablePartCollection_createWithSpatialReference((IntPtr)spatialReference, &error);
            InteropTrace.Log.EndNativeCall(callId, result, error);
            GC.KeepAlive(spatialReference);
            // The handle is stored even when creation reported an error, so the Dispose below acts
            // on whatever native code returned.
            SetHandle(result);
            // On failure the wrapper is disposed before the error slot reaches Interop.CheckError,
            // so a half-created object is not left attached to this instance.
            if (error != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(error, true);
        }

        public unsafe bool IsEmpty
        {
            get
            {
                IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_MutablePartCollection_getIsEmpty", Handle);
                // The byte is compared with zero, so 0 gives false and any other value, such as 1
                // or -1, gives true.
                bool result = CoreRT_MutablePartCollection_getIsEmpty((IntPtr)this, &error) != 0;
                // Calls with scalar results log IntPtr.Zero in the handle position; only calls
                // that return an object handle log that handle.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
                // Keeps this wrapper reachable until after the native call, so its handle cannot
                // be finalized while the call is in progress.
                GC.KeepAlive(this);
                Interop.CheckError(error, true);
                return result;
            }
        }

        public unsafe Int64 Size
        {
            get
            {
                IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_MutablePartCollection_getSize", Handle);
                Int64 result = CoreRT_MutablePartCollection_getSize((IntPtr)this, &error);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
                GC.KeepAlive(this);
                Interop.CheckError(error, true);
                return result;
            }
        }

        public unsafe CoreSpatialReference SpatialReference
        {
            get
            {
                IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_MutablePartCollection_getSpatialReference", Handle);
                IntPtr handle = CoreRT_MutablePartCollection_getSpatialReference((IntPtr)this, &error);
                InteropTrace.Log.EndNativeCall(callId, handle, error);
                // The wrapper is built before the error check. A zero handle becomes null through
                // PrivateCreateFromHandle, not a wrapper around zero.
                CoreSpatialReference result = CoreSpatialReference.PrivateCreateFromHandle(handle);
                GC.KeepAlive(this);
                Interop.CheckError(error, true);
                return result;
            }
        }

        public unsafe Int64 AddPart(CoreMutablePart mutablePart)
        {
            IntPtr error;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_MutablePartCollection_addPart", Handle);
            // The Int64 from the native add is returned unchanged; the managed side gives it no
            // meaning of its own.
            Int64 result = CoreRT_MutablePartCollection_addPart((IntPtr)this, (IntPtr)mutablePart, &error);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            // The collection and the part are both passed by handle, so both must stay reachable
            // until the call has returned.
            GC.KeepAlive(mutablePart);
            Interop.CheckError(error, true);
            return result;
        }

        public unsafe CoreMutablePart GetPart(Int64 index)
        {
            IntPtr error;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_MutablePartCollection_getPart", Handle);
            // The index goes to native code exactly as given. This wrapper does no bounds check of
            // its own, so any range rule is enforced natively.
            IntPtr handle = CoreRT_MutablePartCollection_getPart((IntPtr)this, index, &error);
            InteropTrace.Log.EndNativeCall(callId, handle, error);
            CoreMutablePart result = CoreMutablePart.PrivateCreateFromHandle(handle);
            GC.KeepAlive(this);
            Interop.CheckError(error, true);
            return result;
        }

        public unsafe Int64 IndexOf(CoreMutablePart mutablePart)
        {
            IntPtr error;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_MutablePartCollection_indexOf", Handle);
            Int64 result = CoreRT_MutablePartCollection_indexOf((IntPtr)this, (IntPtr)mutablePart, &error);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            GC.KeepAlive(mutablePart);
            Interop.CheckError(error, true);
            return result;
        }

        /// <summary>
        /// The index and the part handle are forwarded without managed validation, and both this
        /// and the part are kept alive across the call.
        /// </summary>
        public unsafe void InsertPart(Int64 index, CoreMutablePart mutablePart)
        {
            IntPtr error;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_MutablePartCollection_insertPart", Handle);
            CoreRT_MutablePartCollection_insertPart((IntPtr)this, index, (IntPtr)mutablePart, &error);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            GC.KeepAlive(mutablePart);
            Interop.CheckError(error, true);
        }

        public unsafe void RemoveAll()
        {
            IntPtr error;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_MutablePartCollection_removeAll", Handle);
            CoreRT_MutablePartCollection_removeAll((IntPtr)this, &error);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            Interop.CheckError(error, true);
        }

        /// <summary>
        /// Like GetPart, the index is forwarded as an Int64 with no check on the managed side.
        /// </summary>
        public unsafe void RemovePart(Int64 index)
        {
            IntPtr error;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_MutablePartCollection_removePart", Handle);
            CoreRT_MutablePartCollection_removePart((IntPtr)this, index, &error);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            Interop.CheckError(error, true);
        }

        /// <summary>
        /// Forwards the index and the part handle to the native setPart. Like InsertPart, it checks
        /// nothing itself and holds both wrappers alive until the call returns.
        /// </summary>
        public unsafe void SetPart(Int64 index, CoreMutablePart mutablePart)
        {
            IntPtr error;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_MutablePartCollection_setPart", Handle);
            CoreRT_MutablePartCollection_setPart((IntPtr)this, index, (IntPtr)mutablePart, &error);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            GC.KeepAlive(mutablePart);
            Interop.CheckError(error, true);
        }
    }
}
