/*
 * Wraps a native line-of-sight analysis between an observer element and a target element, and
 * passes each property read or write straight through to a native entry point. The public
 * constructor creates the native object, takes ownership of its handle and registers it.
 * PrivateCreateFromHandle instead reuses a wrapper already held in the reference table for a
 * native handle, or builds a new one. Every accessor follows the same sequence: begin a trace,
 * call native code with an error out-pointer, end the trace, keep the wrapper alive, then check
 * the error. The offsets are plain doubles that are read and written on the native object, with
 * nothing cached on the managed side.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary> Wrapper class for GeoElementLineOfSight objects in the native API.
    /// This class should never be directly instantiated or used in application code. </summary>
    internal sealed partial class CoreGeoElementLineOfSight: CoreLineOfSight
    {
#pragma warning disable IDE1006
        /// <summary>
        /// Every native entry point takes an out-pointer for an error handle. Each caller sets it
        /// to zero before the call and then inspects it afterwards, so a non-zero value after the
        /// call means the native side reported a failure.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoElementLineOfSight_createWithGeoElements")]
        private static unsafe partial IntPtr CoreRT_GeoElementLineOfSight_createWithGeoElements(IntPtr observerGeoElement, IntPtr targetGeoElement, IntPtr* outErrorHandle);

        /// <summary>
        /// Returns a raw handle to the observer element. The property below turns it into a managed
        /// wrapper.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoElementLineOfSight_getObserverGeoElement")]
        private static unsafe partial IntPtr CoreRT_GeoElementLineOfSight_getObserverGeoElement(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The offset getters return plain doubles, and this class does no unit conversion or
        /// scaling on them.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoElementLineOfSight_getObserverOffsetX")]
        private static unsafe partial double CoreRT_GeoElementLineOfSight_getObserverOffsetX(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoElementLineOfSight_getObserverOffsetY")]
        private static unsafe partial double CoreRT_GeoElementLineOfSight_getObserverOffsetY(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoElementLineOfSight_getObserverOffsetZ")]
        private static unsafe partial double CoreRT_GeoElementLineOfSight_getObserverOffsetZ(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoElementLineOfSight_getTargetGeoElement")]
        private static unsafe partial IntPtr CoreRT_GeoElementLineOfSight_getTargetGeoElement(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoElementLineOfSight_getTargetOffsetX")]
        private static unsafe partial double CoreRT_GeoElementLineOfSight_getTargetOffsetX(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoElementLineOfSight_getTargetOffsetY")]
        private static unsafe partial double CoreRT_GeoElementLineOfSight_getTargetOffsetY(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoElementLineOfSight_getTargetOffsetZ")]
        private static unsafe partial double CoreRT_GeoElementLineOfSight_getTargetOffsetZ(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The setters pass the value straight to native code. Nothing on the managed side checks
        /// its range or whether it is finite.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoElementLineOfSight_setObserverOffsetX")]
        private static unsafe partial void CoreRT_GeoElementLineOfSight_setObserverOffsetX(IntPtr thisHandle, double value, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoElementLineOfSight_setObserverOffsetY")]
        private static unsafe partial void CoreRT_GeoElementLineOfSight_setObserverOffsetY(IntPtr thisHandle, double value, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoElementLineOfSight_setObserverOffsetZ")]
        private static unsafe partial void CoreRT_GeoElementLineOfSight_setObserverOffsetZ(IntPtr thisHandle, double value, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoElementLineOfSight_setTargetOffsetX")]
        private static unsafe partial void CoreRT_GeoElementLineOfSight_setTargetOffsetX(IntPtr thisHandle, double value, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoElementLineOfSight_setTargetOffsetY")]
        private static unsafe partial void CoreRT_GeoElementLineOfSight_setTargetOffsetY(IntPtr thisHandle, double value, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoElementLineOfSight_setTargetOffsetZ")]
        private static unsafe partial void CoreRT_GeoElementLineOfSight_setTargetOffsetZ(IntPtr thisHandle, double value, IntPtr* outErrorHandle);
#pragma warning restore IDE1006

        /// <summary>
        /// Used by the public constructor with IntPtr.Zero, because the real handle only exists
        /// after the native create call and is attached later with SetHandle.
        /// </summary>
        private CoreGeoElementLineOfSight(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Used when wrapping a native object that already exists, so the instance id read from
        /// native code travels with the handle.
        /// </summary>
        private CoreGeoElementLineOfSight(IntPtr handle, long instanceId) : base(handle, instanceId)
        {
        }

        /// <summary>
        /// Turns a raw handle into a wrapper and prefers an existing wrapper over creating a new
        /// one.
        /// </summary>
        internal static CoreGeoElementLineOfSight? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreGeoElementLineOfSight? instance = null;
            // A zero handle means there is no native object, so the method returns null instead of
            // wrapping it.
            if (handle != IntPtr.Zero)
            {
                // The instance id is read first because the reference-table lookup below is keyed
                // on both the handle and this id.
                long instanceId = RuntimeCoreNet.GeneratedWrappers.CoreAnalysis.GetCoreInstanceId(handle);
#pragma warning disable CS0618
                // The `as` cast falls back to a new wrapper when the table has no entry, or when
                // its entry is some other wrapper type. Compiler warning CS0618 (use of an
                // obsolete member) is suppressed around this line.
                instance = RuntimeCoreNet.GeneratedWrappers.CoreAnalysis.FromReferenceTable(handle, instanceId) as CoreGeoElementLineOfSight ?? new CoreGeoElementLineOfSight(handle, instanceId);
#pragma warning restore CS0618
            }
            return instance;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this skips both the zero check and the table lookup, so
        /// every call returns a fresh wrapper.
        /// </summary>
        internal static CoreGeoElementLineOfSight PrivateCreateFromHandleInternal_CoreGeoElementLineOfSight(IntPtr handle, long instanceId)
        {
            return new CoreGeoElementLineOfSight(handle, instanceId);
        }

        /// <summary>
        /// Creates a new native line-of-sight object for the two elements. The wrapper owns the
        /// resulting handle from this point on.
        /// </summary>
        public unsafe CoreGeoElementLineOfSight(CoreElement observerGeoElement, CoreElement targetGeoElement) : this(IntPtr.Zero)
        {
            var _errorInfoHandle = new IntPtr();
            // Traced with a zero handle because no native object exists yet.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoElementLineOfSight_createWithGeoElements", IntPtr.Zero);
            // The CoreElement arguments are passed where IntPtr parameters are expected, so they
            // convert to their native handles at this call.
            var _result = CoreRT_GeoElementLineOfSight_createWithGeoElements(observerGeoElement, targetGeoElement, &_errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, _result, _errorInfoHandle);
            // Keeps both element wrappers reachable until the native call has returned, so they
            // cannot be finalized while native code is still using their handles.
            GC.KeepAlive(observerGeoElement);
            GC.KeepAlive(targetGeoElement);
            // The handle is attached before the error check. If creation partly succeeded, Dispose
            // below can then release whatever native object was returned.
            SetHandle(_result);
            // On failure the half-built wrapper is disposed before the error is raised, so the
            // handle is not left to the finalizer.
            if (_errorInfoHandle != IntPtr.Zero)
            {
                Dispose();
            }
            // Raises the native error, if there is one. If this throws, RegisterInstance is never
            // reached, so a failed object is never registered.
            Interop.CheckError(_errorInfoHandle);
            RegisterInstance(_result);
        }

        /// <summary>
        /// Read-only. Each read makes a fresh native call and wraps the returned handle through
        /// CoreElement.PrivateCreateFromHandle.
        /// </summary>
        public unsafe CoreElement ObserverGeoElement
        {
            get
            {
                var _errorInfoHandle = new IntPtr();
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoElementLineOfSight_getObserverGeoElement", Handle);
                var _result = CoreRT_GeoElementLineOfSight_getObserverGeoElement(this, &_errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, _result, _errorInfoHandle);
                // The handle is wrapped before the error check, and the wrapper is returned only
                // if CheckError does not throw.
                var returnValue = CoreElement.PrivateCreateFromHandle(_result);
                // Keeps this wrapper alive until the native call has finished with its handle.
                // Passing `this` converts it to that handle.
                GC.KeepAlive(this);
                Interop.CheckError(_errorInfoHandle);
                return returnValue;
            }
        }

        /// <summary>
        /// Read and write go to native code every time, so the value seen is always the native
        /// object's current value.
        /// </summary>
        public unsafe double ObserverOffsetX
        {
            get
            {
                var _errorInfoHandle = new IntPtr();
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoElementLineOfSight_getObserverOffsetX", Handle);
                var _result = CoreRT_GeoElementLineOfSight_getObserverOffsetX(this, &_errorInfoHandle);
                // The native call returns a double rather than a handle, so the trace is ended
                // with IntPtr.Zero as its result.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(_errorInfoHandle);
                return _result;
            }

            set
            {
                var _errorInfoHandle = new IntPtr();
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoElementLineOfSight_setObserverOffsetX", Handle);
                // Writes the value directly. Any error from the native side only surfaces through
                // the CheckError call below.
                CoreRT_GeoElementLineOfSight_setObserverOffsetX(this, value, &_errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(_errorInfoHandle);
            }
        }

        /// <summary>
        /// Same pass-through pattern as ObserverOffsetX, using the Y entry points.
        /// </summary>
        public unsafe double ObserverOffsetY
        {
            get
            {
                var _errorInfoHandle = new IntPtr();
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoElementLineOfSight_getObserverOffsetY", Handle);
                var _result = CoreRT_GeoElementLineOfSight_getObserverOffsetY(this, &_errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(_errorInfoHandle);
                return _result;
            }

            set
            {
                var _errorInfoHandle = new IntPtr();
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoElementLineOfSight_setObserverOffsetY", Handle);
                CoreRT_GeoElementLineOfSight_setObserverOffsetY(this, value, &_errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(_errorInfoHandle);
            }
        }

        /// <summary>
        /// Same pass-through pattern as ObserverOffsetX, using the Z entry points.
        /// </summary>
        public unsafe double ObserverOffsetZ
        {
            get
            {
                var _errorInfoHandle = new IntPtr();
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoElementLineOfSight_getObserverOffsetZ", Handle);
                var _result = CoreRT_GeoElementLineOfSight_getObserverOffsetZ(this, &_errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(_errorInfoHandle);
                return _result;
            }

            set
            {
                var _errorInfoHandle = new IntPtr();
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoElementLineOfSight_setObserverOffsetZ", Handle);
                CoreRT_GeoElementLineOfSight_setObserverOffsetZ(this, value, &_errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(_errorInfoHandle);
            }
        }

        /// <summary>
        /// Mirrors ObserverGeoElement for the target element: it is wrapped first, then this
        /// wrapper is kept alive, then the error is checked.
        /// </summary>
        public unsafe CoreElement TargetGeoElement
        {
            get
            {
                var _errorInfoHandle = new IntPtr();
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoElementLineOfSight_getTargetGeoElement", Handle);
                var _result = CoreRT_GeoElementLineOfSight_getTargetGeoElement(this, &_errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, _result, _errorInfoHandle);
                var returnValue = CoreElement.PrivateCreateFromHandle(_result);
                GC.KeepAlive(this);
                Interop.CheckError(_errorInfoHandle);
                return returnValue;
            }
        }

        /// <summary>
        /// The target offsets follow the same pattern as the observer offsets, with the value read
        /// from or written to native code on every access.
        /// </summary>
        public unsafe double TargetOffsetX
        {
            get
            {
                var _errorInfoHandle = new IntPtr();
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoElementLineOfSight_getTargetOffsetX", Handle);
                var _result = CoreRT_GeoElementLineOfSight_getTargetOffsetX(this, &_errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(_errorInfoHandle);
                return _result;
            }

            set
            {
                var _errorInfoHandle = new IntPtr();
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoElementLineOfSight_setTargetOffsetX", Handle);
                CoreRT_GeoElementLineOfSight_setTargetOffsetX(this, value, &_errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(_errorInfoHandle);
            }
        }

        /// <summary>
        /// Y component of the target offset, using the same get and set sequence as TargetOffsetX.
        /// </summary>
        public unsafe double TargetOffsetY
        {
            get
            {
                var _errorInfoHandle = new IntPtr();
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoElementLineOfSight_getTargetOffsetY", Handle);
                var _result = CoreRT_GeoElementLineOfSight_getTargetOffsetY(this, &_errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(_errorInfoHandle);
                return _result;
            }

            set
            {
                var _errorInfoHandle = new IntPtr();
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoElementLineOfSight_setTargetOffsetY", Handle);
                CoreRT_GeoElementLineOfSight_setTargetOffsetY(this, value, &_errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(_errorInfoHandle);
            }
        }

        /// <summary>
        /// Z component of the target offset, using the same get and set sequence as TargetOffsetX.
        /// </summary>
        public unsafe double TargetOffsetZ
        {
            get
            {
                var _errorInfoHandle = new IntPtr();
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoElementLineOfSight_getTargetOffsetZ", Handle);
                var _result = CoreRT_GeoElementLineOfSight_getTargetOffsetZ(this, &_errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(_errorInfoHandle);
                return _result;
            }

            set
            {
                var _errorInfoHandle = new IntPtr();
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoElementLineOfSight_setTargetOffsetZ", Handle);
                CoreRT_GeoElementLineOfSight_setTargetOffsetZ(this, value, &_errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(_errorInfoHandle);
            }
        }
    }
}
