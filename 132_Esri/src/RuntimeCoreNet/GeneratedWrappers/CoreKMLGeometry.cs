/*
 * Wraps a native KML geometry object in a managed class, and each member forwards to one imported
 * native function. Every call follows the same steps: it opens a trace entry and calls the native
 * function with the wrapper converted to its handle. It then closes the trace entry with any
 * returned handle and the error handle, keeps the managed arguments reachable with GC.KeepAlive
 * and passes the error handle to Interop.CheckError. The three public constructors create a new
 * native geometry and store its handle. PrivateCreateFromHandle instead wraps an existing handle,
 * asking the native side for its object type to choose the subclass, and PrivateDestroyHandle
 * releases the native object through the destroy import.
 */
using System;
using System.Runtime.InteropServices;

#nullable enable

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Base class from which all KML geometric shapes, such as models and tracks, are derived.
    /// </summary>
    internal partial class CoreKMLGeometry: CoreWrapperBase
    {
        /// <summary>
        /// Every import reports errors through a trailing out handle rather than its return value;
        /// the constructors treat a nonzero value there as a failed call.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial nint CoreRT_KMLGeometry_createWithGeometryAndAltitudeMode(nint geometry, CoreKMLAltitudeMode altitudeMode, out nint outErrorHandle);

        /// <summary>
        /// Booleans cross the boundary as sbyte: the constructors send 1 for true and 0 for false.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial nint CoreRT_KMLGeometry_createWithIsExtruded(nint geometry, CoreKMLAltitudeMode altitudeMode, sbyte isExtruded, out nint outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial nint CoreRT_KMLGeometry_createWithIsExtrudedAndIsTessellated(nint geometry, CoreKMLAltitudeMode altitudeMode, sbyte isExtruded, sbyte isTessellated, out nint outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial void CoreRT_KMLGeometry_destroy(nint thisHandle, out nint outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial CoreKMLAltitudeMode CoreRT_KMLGeometry_getAltitudeMode(nint thisHandle, out nint outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial nint CoreRT_KMLGeometry_getGeometry(nint thisHandle, out nint outErrorHandle);

        /// <summary>
        /// Read back as sbyte; the getters treat any nonzero value as true, so 2 or -1 also give
        /// true.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial sbyte CoreRT_KMLGeometry_getIsExtruded(nint thisHandle, out nint outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial sbyte CoreRT_KMLGeometry_getIsTessellated(nint thisHandle, out nint outErrorHandle);

        /// <summary>
        /// Called both by PrivateCreateFromHandle, on a raw handle before any wrapper exists, and
        /// by the ObjectType property.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial CoreKMLGeometryObjectType CoreRT_KMLGeometry_getObjectType(nint thisHandle, out nint outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial CoreKMLGeometryType CoreRT_KMLGeometry_getType(nint thisHandle, out nint outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial long CoreRT_KMLGeometry_hash(nint thisHandle, out nint outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial sbyte CoreRT_KMLGeometry_isEqual(nint thisHandle, nint other, out nint outErrorHandle);

        /// <summary>
        /// Only hands the handle to the base class; the public constructors pass IntPtr.Zero here
        /// and store the real handle after the native create call.
        /// </summary>
        protected CoreKMLGeometry(nint handle): base(handle)
        {
        }

        /// <summary>
        /// The native error is written straight into the slot the caller supplies, and the trace
        /// records the handle both when the call begins and once it is destroyed.
        /// </summary>
        protected unsafe override void PrivateDestroyHandle(nint* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLGeometry_destroy), base.Handle);
            CoreRT_KMLGeometry_destroy(this, out *errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, base.Handle);
        }

        /// <summary>
        /// Left empty because nothing in this class sets up callbacks that would need releasing.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Creates an instance of this wrapper from the given native handle and registers it for destruction.
        /// </summary>
        /// <remarks>
        /// This function is to be used whenever a fresh handle is created that hasn't been used to
        /// create a wrapper, yet. For example, after a native call with out-parameter of object type.
        ///
        /// Example of doing a native call and wrapping the result:
        /// <code><![CDATA[
        /// IntPtr resultHandle = SomeNativeCallReturnIntPtr();
        /// return resultHandle == null ? null : PrivateCreateFromHandle(resultHandle);
        /// ]]></code>
        ///
        /// It is then left to the user to manage the lifetime of the returned object: It will be
        /// deleted when that object becomes unreachable.
        /// </remarks>
        internal static unsafe CoreKMLGeometry? PrivateCreateFromHandle(nint ptr)
        {
            // A zero handle means there is no native object, so no wrapper is made and the caller
            // gets null.
            if(ptr == IntPtr.Zero)
            {
                return null;
            }

            CoreKMLGeometry retVal;
            nint errorHandle;
            // The object type must be read from the native side first, because the handle alone
            // does not say which managed subclass should wrap it.
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLGeometry_getObjectType), ptr);
            CoreKMLGeometryObjectType objectType = CoreRT_KMLGeometry_getObjectType(ptr, out errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            // The error from the type query is checked before the switch uses objectType.
            Interop.CheckError(errorHandle);
            // Example: a handle whose native type is KMLTrack goes to CoreKMLTrack's factory, so
            // the caller gets a CoreKMLGeometry reference whose run-time type is the subclass.
            switch(objectType)
            {
                case CoreKMLGeometryObjectType.KMLGeometry:
                    retVal = PrivateCreateFromHandleInternal_CoreKMLGeometry(ptr);
                    break;
                case CoreKMLGeometryObjectType.KMLModel:
                    retVal = CoreKMLModel.PrivateCreateFromHandleInternal_CoreKMLModel(ptr);
                    break;
                case CoreKMLGeometryObjectType.KMLMultiGeometry:
                    retVal = CoreKMLMultiGeometry.PrivateCreateFromHandleInternal_CoreKMLMultiGeometry(ptr);
                    break;
                case CoreKMLGeometryObjectType.KMLMultiTrack:
                    retVal = CoreKMLMultiTrack.PrivateCreateFromHandleInternal_CoreKMLMultiTrack(ptr);
                    break;
                case CoreKMLGeometryObjectType.KMLTrack:
                    retVal = CoreKMLTrack.PrivateCreateFromHandleInternal_CoreKMLTrack(ptr);
                    break;
                // Any object type without a case here ends in NotSupportedException rather than a
                // wrapper of the wrong type.
                default:
                    throw new NotSupportedException("Unable to create instance of CoreKMLGeometry for ObjectType " + objectType.ToString());
            }

            return retVal;
        }

        /// <summary>
        /// Builds a new wrapper on every call; no lookup of an existing wrapper for the same handle
        /// happens here.
        /// </summary>
        internal static CoreKMLGeometry PrivateCreateFromHandleInternal_CoreKMLGeometry(nint handle)
        {
            return new CoreKMLGeometry(handle);
        }

        /// <summary>
        /// Chains to the handle constructor with IntPtr.Zero, so the wrapper exists before the
        /// native object does.
        /// </summary>
        public unsafe CoreKMLGeometry(CoreGeometry geometry, CoreKMLAltitudeMode altitudeMode) : this(IntPtr.Zero)
        {
            nint retVal;
            nint errorHandle;
            // No handle exists yet, so the trace entry opens with IntPtr.Zero and the new handle
            // is logged only when the call ends.
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLGeometry_createWithGeometryAndAltitudeMode), IntPtr.Zero);
            retVal = CoreRT_KMLGeometry_createWithGeometryAndAltitudeMode(geometry, altitudeMode, out errorHandle);
            InteropTrace.Log.EndNativeCall(callId, retVal, errorHandle);
            // Keeps the geometry wrapper reachable until the native call has returned, so it
            // cannot be collected and its handle destroyed while the native side still receives
            // it.
            GC.KeepAlive(geometry);
            // The handle is stored even when the call reported an error, so the Dispose that
            // follows has it to release.
            this.SetHandle(retVal);
            // On a native error the half-built wrapper is disposed before the error check, so its
            // handle is not left for later cleanup.
            if(errorHandle != IntPtr.Zero) { Dispose(); }
            Interop.CheckError(errorHandle);
        }

        public unsafe CoreKMLGeometry(CoreGeometry geometry, CoreKMLAltitudeMode altitudeMode, bool isExtruded) : this(IntPtr.Zero)
        {
            nint retVal;
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLGeometry_createWithIsExtruded), IntPtr.Zero);
            // Example: isExtruded true is sent as 1 and false as 0.
            retVal = CoreRT_KMLGeometry_createWithIsExtruded(geometry, altitudeMode, (sbyte)(isExtruded ? 1 : 0), out errorHandle);
            InteropTrace.Log.EndNativeCall(callId, retVal, errorHandle);
            GC.KeepAlive(geometry);
            this.SetHandle(retVal);
            if(errorHandle != IntPtr.Zero) { Dispose(); }
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Follows the same steps as the two-argument constructor, with both flags converted to 1
        /// or 0.
        /// </summary>
        public unsafe CoreKMLGeometry(CoreGeometry geometry, CoreKMLAltitudeMode altitudeMode, bool isExtruded, bool isTessellated) : this(IntPtr.Zero)
        {
            nint retVal;
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLGeometry_createWithIsExtrudedAndIsTessellated), IntPtr.Zero);
            retVal = CoreRT_KMLGeometry_createWithIsExtrudedAndIsTessellated(geometry, altitudeMode, (sbyte)(isExtruded ? 1 : 0), (sbyte)(isTessellated ? 1 : 0), out errorHandle);
            InteropTrace.Log.EndNativeCall(callId, retVal, errorHandle);
            GC.KeepAlive(geometry);
            this.SetHandle(retVal);
            if(errorHandle != IntPtr.Zero) { Dispose(); }
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Gets how the geometry should be rendered in accordance with the vertical datum the client is using.
        /// </summary>
        public unsafe CoreKMLAltitudeMode AltitudeMode
        {
            get
            {
                nint errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLGeometry_getAltitudeMode), Handle);
                CoreKMLAltitudeMode retVal = CoreRT_KMLGeometry_getAltitudeMode(this, out errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                // Keeps this wrapper reachable until the native call returns, so a finalizer
                // cannot destroy the handle partway through it.
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return retVal;
            }
        }

        /// <summary>
        /// The geometry shape.
        /// </summary>
        public unsafe CoreGeometry Geometry
        {
            get
            {
                nint errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLGeometry_getGeometry), Handle);
                nint retVal = CoreRT_KMLGeometry_getGeometry(this, out errorHandle);
                // The returned handle is passed to the trace, while the getters that return plain
                // values log IntPtr.Zero.
                InteropTrace.Log.EndNativeCall(callId, retVal, errorHandle);
                // Wrapped before the error check; the ! only silences the nullable warning, so a
                // zero handle from the native side would come back as null.
                CoreGeometry managed_retVal = CoreGeometry.PrivateCreateFromHandle(retVal)!;
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return managed_retVal;
            }
        }
  
        public unsafe bool IsExtruded
        {
            get
            {
                nint errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLGeometry_getIsExtruded), Handle);
                // Any nonzero sbyte counts as true.
                bool retVal = CoreRT_KMLGeometry_getIsExtruded(this, out errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return retVal;
            }
        }

        public unsafe bool IsTessellated
        {
            get
            {
                nint errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLGeometry_getIsTessellated), Handle);
                bool retVal = CoreRT_KMLGeometry_getIsTessellated(this, out errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return retVal;
            }
        }

        /// <summary>
        /// Reports the concrete native kind that PrivateCreateFromHandle switches on; it comes from
        /// the same native function.
        /// </summary>
        internal unsafe CoreKMLGeometryObjectType ObjectType
        {
            get
            {
                nint errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLGeometry_getObjectType), Handle);
                CoreKMLGeometryObjectType retVal = CoreRT_KMLGeometry_getObjectType(this, out errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return retVal;
            }
        }

        /// <summary>
        /// The geometry type.
        /// </summary>
        public unsafe CoreKMLGeometryType Type
        {
            // Comes from a different native function than ObjectType and returns a different enum.
            get
            {
                nint errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLGeometry_getType), Handle);
                CoreKMLGeometryType retVal = CoreRT_KMLGeometry_getType(this, out errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return retVal;
            }
        }

        /// <summary>
        /// The geometry hash.
        /// </summary>
        internal unsafe long Hash()
        {
            // The hash is computed on the native side and returned as a 64-bit value.
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLGeometry_hash), Handle);
            long retVal = CoreRT_KMLGeometry_hash(this, out errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return retVal;
        }

        /// <summary>
        /// Is it equal to another KMLGeometry object.
        /// </summary>
        /// <returns>
        /// True if the objects are equal.
        /// </returns>
        public unsafe bool IsEqual(CoreKMLGeometry other)
        {
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLGeometry_isEqual), Handle);
            // Equality is decided by the native side, not by comparing the two managed references
            // or their handles.
            bool retVal = CoreRT_KMLGeometry_isEqual(this, other, out errorHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            // Both wrappers must stay reachable until the comparison returns, since each reaches
            // the native side only as its handle.
            GC.KeepAlive(other);
            Interop.CheckError(errorHandle);
            return retVal;
        }
    }
}
