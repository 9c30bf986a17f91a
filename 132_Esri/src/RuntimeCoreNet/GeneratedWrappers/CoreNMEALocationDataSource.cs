/*
 * Wraps a native NMEA location data source so managed code can create it, feed it raw bytes
 * through PushData, read back its spatial reference and datum settings, and receive satellite and
 * sentence notifications. Each of the four public constructors first runs the private zero-handle
 * constructor and then creates the native object. Each native call follows the same order: begin a
 * trace entry, make the call, end the trace, keep the involved wrappers alive, then check the
 * error handle. Callbacks pass through static unmanaged entry points that recover this wrapper
 * from a GCHandle and forward to weakly held managed receivers, which DisposeCallbacks clears.
 */
using System;
using System.Buffers;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreNMEALocationDataSource : CoreLocationDataSource
    {
        // Callbacks
        private WeakReference<ICoreCallback_NMEALocationDataSource_SatellitesChanged> _weakSatellitesChangedCallback;
        /// <summary>
        /// Like the satellites field above, this holds the sentence receiver weakly and is null
        /// when no receiver is registered, so registering a receiver does not keep it alive.
        /// </summary>
        private WeakReference<ICoreCallback_NMEALocationDataSource_SentenceReceived> _weakSentenceReceivedCallback;

        // Native Imports
        [LibraryImport(Interop.Dll)]
        private static unsafe partial nint CoreRT_NMEALocationDataSource_create (nint* outErrorHandle);

        /// <summary>
        /// The creation imports differ only in which spatial references and datum transformation
        /// they take, and each returns the new native handle.
        /// </summary>
        [LibraryImport(Interop.Dll)]
        private static unsafe partial nint CoreRT_NMEALocationDataSource_createWithDatumTransformation (nint receiverSpatialReference, nint outputSpatialReference, nint outputDatumTransformation, nint* outErrorHandle);

        [LibraryImport(Interop.Dll)]
        private static unsafe partial nint CoreRT_NMEALocationDataSource_createWithOutputSpatialReference (nint receiverSpatialReference, nint outputSpatialReference, nint* outErrorHandle);

        [LibraryImport(Interop.Dll)]
        private static unsafe partial nint CoreRT_NMEALocationDataSource_createWithReceiverSpatialReference (nint receiverSpatialReference, nint* outErrorHandle);

        [LibraryImport(Interop.Dll)]
        private static unsafe partial nint CoreRT_NMEALocationDataSource_getOutputDatumTransformation (nint thisHandle, nint* outErrorHandle);

        [LibraryImport(Interop.Dll)]
        private static unsafe partial nint CoreRT_NMEALocationDataSource_getOutputSpatialReference (nint thisHandle, nint* outErrorHandle);

        [LibraryImport(Interop.Dll)]
        private static unsafe partial nint CoreRT_NMEALocationDataSource_getReceiverSpatialReference (nint thisHandle, nint* outErrorHandle);

        [LibraryImport(Interop.Dll)]
        private static unsafe partial void CoreRT_NMEALocationDataSource_pushData (nint thisHandle, byte* data, long dataSize, nint* outErrorHandle);

        /// <summary>
        /// The static handlers below read the first argument of each native callback as the
        /// targetHandle passed here, so the two must stay in step.
        /// </summary>
        [LibraryImport(Interop.Dll)]
        private static unsafe partial void CoreRT_NMEALocationDataSource_setSatellitesChangedCallback (nint thisHandle, delegate* unmanaged [Cdecl]<nint, nint, void> callback, nint targetHandle, nint* outErrorHandle);

        [LibraryImport(Interop.Dll)]
        private static unsafe partial void CoreRT_NMEALocationDataSource_setSentenceReceivedCallback (nint thisHandle, delegate* unmanaged [Cdecl]<nint, RuntimeCoreNet.GeneratedWrappers.CoreInteropString, void> callback, nint targetHandle, nint* outErrorHandle);

        /// <summary>
        /// Used by the public constructors to start with a zero handle, which is replaced by
        /// SetHandle once native creation returns.
        /// </summary>
        private CoreNMEALocationDataSource(IntPtr handle) : base(handle)
        {

        }


        /// <summary>
        /// Used when wrapping an existing native object whose instance id is already known.
        /// </summary>
        private CoreNMEALocationDataSource(IntPtr handle, Int64 instanceId) : base(handle, instanceId)
        {
        }

        // Called just before destruction of the native handle, to give a wrapper an opportunity
        // to dispose its callbacks. Wrappers overriding this method should make sure to call the base implementation.
        protected override void DisposeCallbacks()
        {
            // Passing null clears the weak receiver and hands native a null function pointer and a
            // zero target.
            SetSatellitesChangedCallback(null);
            SetSentenceReceivedCallback(null);

            // The base cleanup runs only after both native registrations have been cleared.
            base.DisposeCallbacks();
        }

        // PrivateCreateFromHandle statics for wrappers that derive from this one and are instantiated before
        // this one, so that we can cast this one to its base for use as their base.
        internal static CoreNMEALocationDataSource PrivateCreateFromHandle(IntPtr handle){
            // A zero handle yields null rather than a wrapper.
            CoreNMEALocationDataSource returnVal = null;
            if (handle != IntPtr.Zero)
            {
                Int64 nativeID = CoreNMEALocationDataSource.GetCoreInstanceId(handle);
                // Looks for a wrapper already held under this handle and id; the as-cast also
                // yields null if that wrapper is of another type.
                returnVal = FromReferenceTable(handle, nativeID) as CoreNMEALocationDataSource;
                if (returnVal == null) {
                    // A new wrapper is built only when the lookup finds nothing usable.
                    returnVal = new CoreNMEALocationDataSource(handle, nativeID);
                }
            }
            return returnVal;
        }

        internal static CoreNMEALocationDataSource PrivateCreateFromHandleInternal_CoreNMEALocationDataSource(IntPtr handle, Int64 instanceId){
            // Skips the lookup that PrivateCreateFromHandle does and always builds a new wrapper.
            return new CoreNMEALocationDataSource(handle, instanceId);
        }

        public unsafe CoreNMEALocationDataSource() : this(IntPtr.Zero)
        {
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_NMEALocationDataSource_create", IntPtr.Zero);
            var __retVal = CoreRT_NMEALocationDataSource_create((nint*)&errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retVal, errorHandle);
            // The handle is stored even on failure, so the Dispose on the next line acts on
            // whatever native returned.
            SetHandle(__retVal);
            // A non-zero error handle means creation failed, so the half-built wrapper is disposed
            // before the error is reported.
            if(errorHandle != IntPtr.Zero) Dispose();
            Interop.CheckError(errorHandle, true);

            // Only reached once CheckError has returned.
            RegisterInstance(__retVal);

            return;
        }

        public unsafe CoreNMEALocationDataSource(CoreSpatialReference receiverSpatialReference, CoreSpatialReference outputSpatialReference, CoreDatumTransformation outputDatumTransformation) : this(IntPtr.Zero)
        {
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_NMEALocationDataSource_createWithDatumTransformation", IntPtr.Zero);
            // Each wrapper argument is cast to its raw native handle for the call.
            var __retVal = CoreRT_NMEALocationDataSource_createWithDatumTransformation((nint)receiverSpatialReference, (nint)outputSpatialReference, (nint)outputDatumTransformation, (nint*)&errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retVal, errorHandle);
            // The argument wrappers stay reachable until the native call has returned, since only
            // their raw handles crossed the boundary.
            GC.KeepAlive(receiverSpatialReference);
            GC.KeepAlive(outputSpatialReference);
            GC.KeepAlive(outputDatumTransformation);
            SetHandle(__retVal);
            // Same failure handling as the parameterless constructor: dispose first, then report.
            if(errorHandle != IntPtr.Zero) Dispose();
            Interop.CheckError(errorHandle, true);

            RegisterInstance(__retVal);

            return;
        }

        public unsafe CoreNMEALocationDataSource(CoreSpatialReference receiverSpatialReference, CoreSpatialReference outputSpatialReference) : this(IntPtr.Zero)
        {
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_NMEALocationDataSource_createWithOutputSpatialReference", IntPtr.Zero);
            // Same as the three-argument constructor, but with no datum transformation passed.
            var __retVal = CoreRT_NMEALocationDataSource_createWithOutputSpatialReference((nint)receiverSpatialReference, (nint)outputSpatialReference, (nint*)&errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retVal, errorHandle);
            GC.KeepAlive(receiverSpatialReference);
            GC.KeepAlive(outputSpatialReference);
            SetHandle(__retVal);
            if(errorHandle != IntPtr.Zero) Dispose();
            Interop.CheckError(errorHandle, true);

            RegisterInstance(__retVal);

            return;
        }

        public unsafe CoreNMEALocationDataSource(CoreSpatialReference receiverSpatialReference) : this(IntPtr.Zero)
        {
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_NMEALocationDataSource_createWithReceiverSpatialReference", IntPtr.Zero);
            // Only the receiver spatial reference is passed here.
            var __retVal = CoreRT_NMEALocationDataSource_createWithReceiverSpatialReference((nint)receiverSpatialReference, (nint*)&errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retVal, errorHandle);
            GC.KeepAlive(receiverSpatialReference);
            SetHandle(__retVal);
            if(errorHandle != IntPtr.Zero) Dispose();
            Interop.CheckError(errorHandle, true);

            RegisterInstance(__retVal);

            return;
        }

        public unsafe CoreDatumTransformation OutputDatumTransformation
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_NMEALocationDataSource_getOutputDatumTransformation", Handle);
                var __retVal = CoreRT_NMEALocationDataSource_getOutputDatumTransformation((nint)this, (nint*)&errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __retVal, errorHandle);
                // The returned handle is wrapped before the error check, so a wrapper can exist
                // even when CheckError then reports a failure.
                var returnValue = CoreDatumTransformation.PrivateCreateFromHandle(__retVal);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return returnValue;
            }
        }

        public unsafe CoreSpatialReference OutputSpatialReference
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_NMEALocationDataSource_getOutputSpatialReference", Handle);
                var __retVal = CoreRT_NMEALocationDataSource_getOutputSpatialReference((nint)this, (nint*)&errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __retVal, errorHandle);
                // Resolves the handle through CoreSpatialReference.PrivateCreateFromHandle, so
                // this type's own lookup-or-create rules decide which wrapper is returned.
                var returnValue = CoreSpatialReference.PrivateCreateFromHandle(__retVal);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return returnValue;
            }
        }

        public unsafe CoreSpatialReference ReceiverSpatialReference
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_NMEALocationDataSource_getReceiverSpatialReference", Handle);
                var __retVal = CoreRT_NMEALocationDataSource_getReceiverSpatialReference((nint)this, (nint*)&errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __retVal, errorHandle);
                // Same steps as OutputSpatialReference, reading the receiver reference instead.
                var returnValue = CoreSpatialReference.PrivateCreateFromHandle(__retVal);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return returnValue;
            }
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateNMEALocationDataSource_SatellitesChanged(nint targetHandle, nint satellites)
        {
            // The target may be null or not this type, and either case falls through to the else
            // branch.
            var target = GCHandle.FromIntPtr(targetHandle).Target as CoreNMEALocationDataSource;
            // The array is wrapped before the receiver check, so it is either handed to the
            // receiver or disposed below.
            var convertedSatellites = CoreArray.PrivateCreateFromHandle(satellites);
            var callId = InteropTrace.Log.BeginCallback("NMEALocationDataSource_satellitesChanged", (target != null)?target.Handle:IntPtr.Zero);
            InteropTrace.Log.HandleReceived(callId, "CoreArray", satellites);
            // The receiver is used only if one is registered and its weak reference still
            // resolves.
            if (target != null && target._weakSatellitesChangedCallback != null && target._weakSatellitesChangedCallback.TryGetTarget(out var callback))
            {
                callback.SatellitesChanged(convertedSatellites);
            }
            else
            {
                // No live receiver exists to take the array, so its wrapper is disposed here.
                convertedSatellites?.Dispose();
            }
            // Keeps the target reachable until the receiver call has returned.
            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }


        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateNMEALocationDataSource_SentenceReceived(nint targetHandle, RuntimeCoreNet.GeneratedWrappers.CoreInteropString sentence)
        {
            var target = GCHandle.FromIntPtr(targetHandle).Target as CoreNMEALocationDataSource;
            // The sentence is converted to a managed string even when no receiver is registered.
            var convertedSentence = Interop.ConvertString(sentence);
            var callId = InteropTrace.Log.BeginCallback("NMEALocationDataSource_sentenceReceived", (target != null)?target.Handle:IntPtr.Zero);
            // If the receiver is gone or never set, the sentence is dropped, and no dispose is
            // needed for a plain string.
            if (target != null && target._weakSentenceReceivedCallback != null && target._weakSentenceReceivedCallback.TryGetTarget(out var callback))
            {
                callback.SentenceReceived(convertedSentence);
            }
            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }


        public unsafe void PushData(ReadOnlySpan<byte> data)
        {
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_NMEALocationDataSource_pushData", Handle);
            // The span length is widened to long to match the native signature; for an empty span
            // this passes 0.
            long spanSize = data.Length;
            // The bytes are pinned only for the duration of the native call, through
            // MemoryMarshal.GetReference on the span.
            fixed(byte* pData = &MemoryMarshal.GetReference(data))
            {
                CoreRT_NMEALocationDataSource_pushData((nint)this, pData, spanSize, (nint*)&errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            }
            // Keeps this wrapper reachable until after the call, since only its raw handle was
            // passed.
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
        }
    
        /// <summary>
        /// Registers or clears the SatellitesChanged callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetSatellitesChangedCallback(ICoreCallback_NMEALocationDataSource_SatellitesChanged? callback)
        {
            // With a null callback these defaults unregister: a null function pointer and a zero
            // target.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged [Cdecl]<nint, nint, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateNMEALocationDataSource_SatellitesChanged;
                // Stored weakly, so the caller must hold its own strong reference for
                // notifications to keep arriving.
                _weakSatellitesChangedCallback = new System.WeakReference<ICoreCallback_NMEALocationDataSource_SatellitesChanged>(callback);
                // Must run before _weakThisHandle is read on the next line.
                InitWeakThisHandle();
                // This GCHandle is what the static handler turns back into this wrapper.
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakSatellitesChangedCallback = null;
            }

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_NMEALocationDataSource_setSatellitesChangedCallback", Handle);
            CoreRT_NMEALocationDataSource_setSatellitesChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            // Unlike the getters, this error check is called without the second argument.
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Registers or clears the SentenceReceived callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetSentenceReceivedCallback(ICoreCallback_NMEALocationDataSource_SentenceReceived? callback)
        {
            // Mirrors SetSatellitesChangedCallback, but the native callback carries a string in
            // place of an array handle.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged [Cdecl]<nint, RuntimeCoreNet.GeneratedWrappers.CoreInteropString, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateNMEALocationDataSource_SentenceReceived;
                // Held weakly, as in the satellites setter.
                _weakSentenceReceivedCallback = new System.WeakReference<ICoreCallback_NMEALocationDataSource_SentenceReceived>(callback);
                InitWeakThisHandle();
                // The same _weakThisHandle serves both callbacks as the target.
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakSentenceReceivedCallback = null;
            }

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_NMEALocationDataSource_setSentenceReceivedCallback", Handle);
            CoreRT_NMEALocationDataSource_setSentenceReceivedCallback((IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            // As in the satellites setter, the error check is called without the second argument.
            Interop.CheckError(__outErrorHandle_native);
        }
}
}
