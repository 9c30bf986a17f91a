/*
 * Wraps one native KML track element, which pairs a time, a point and an orientation, and exposes
 * those parts, two interpolation flags, a hash and an equality test. Every member follows the same
 * sequence: it opens an interop trace, calls the native export with its handle, closes the trace
 * with the returned value and the error handle, keeps the managed arguments alive, and only then
 * checks the error. Instances come either from the public constructor, which asks native code to
 * build the element, or from the two static factories, which wrap a handle that native code
 * already returned.
 */
using System;
using System.Runtime.InteropServices;

#nullable enable

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Native wrapper over class Esri::ArcGISRuntime::KML::KMLTrackElement.
    /// </summary>
    internal sealed partial class CoreKMLTrackElement : CoreWrapperBase
    {
        /// <summary>
        /// Only stores the given handle and makes no native call; the public constructor passes
        /// IntPtr.Zero here and sets the real handle later.
        /// </summary>
        private CoreKMLTrackElement(IntPtr handle)
            : base(handle)
        {
        }

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_KMLTrackElement_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Releases the native element when the base class disposes the wrapper; the error pointer
        /// is passed through so the caller can inspect a failure, and the trace records that the
        /// handle is gone.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {                    
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLTrackElement_destroy", this.Handle);
            CoreRT_KMLTrackElement_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, this.Handle);
        }

        /// <summary>
        /// Left empty because this wrapper registers no native callbacks that would need detaching.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        } // DisposeCallbacks

        /// <summary>
        /// Maps a zero handle to null, so a native "no element" result becomes a null wrapper
        /// instead of a wrapper around nothing.
        /// </summary>
        internal static CoreKMLTrackElement? PrivateCreateFromHandle(IntPtr handle)
        {                    
            CoreKMLTrackElement? instance = null;
            if (handle != IntPtr.Zero)
            {
                instance = new CoreKMLTrackElement(handle);                                
            }
            
            return instance;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this wraps the handle without checking it, so a zero
        /// handle gives a non-null wrapper.
        /// </summary>
        internal static CoreKMLTrackElement PrivateCreateFromHandleInternal_CoreKMLTrackElement(IntPtr handle)
        {
            return new CoreKMLTrackElement(handle);
        }

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial IntPtr CoreRT_KMLTrackElement_create(IntPtr when, IntPtr coordinate, IntPtr angle, out IntPtr outErrorHandle);

        /// <summary>
        /// Creates a new KMLTrackElement.
        /// </summary>
        /// <param name="when">A non-null CoreDateTime: a Handle of wrapper type DateTime.</param>
        /// <param name="coordinate">A non-null CorePoint: a Handle of wrapper type Point.</param>
        /// <param name="angle">A non-null CoreKMLOrientation: a Handle of wrapper type KMLOrientation.</param>
        public unsafe CoreKMLTrackElement(CoreDateTime when, CorePoint coordinate, CoreKMLOrientation angle) : this(IntPtr.Zero)
        {
            IntPtr thisHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLTrackElement_create", IntPtr.Zero);
            // The three wrappers are passed as the native handle arguments; the error handle comes
            // back as an out value and stays zero on success.
            thisHandle = CoreRT_KMLTrackElement_create(when, coordinate, angle, out var outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, thisHandle, outErrorHandle);
            // Keeps each argument wrapper reachable until the native call has returned, so the
            // collector cannot reclaim it while native code may still read its handle.
            GC.KeepAlive(when);
            GC.KeepAlive(coordinate);
            GC.KeepAlive(angle);
            // The handle is stored even when the call failed, so that the Dispose below can
            // release whatever native state the wrapper now holds.
            SetHandle(thisHandle);
            if (outErrorHandle != IntPtr.Zero)
            {
                // On failure the half-built wrapper is disposed before CheckError reports the
                // error, so a constructor that fails leaves no live native element behind.
                Dispose();
            }
            Interop.CheckError(outErrorHandle);
        } // CoreKMLTrackElement

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial IntPtr CoreRT_KMLTrackElement_getAngle(IntPtr thisHandle, out IntPtr outErrorHandle);
        
        /// <summary>
        /// Read-only property Angle.
        /// </summary>
        /// <value>A non-null CoreKMLOrientation, that is a valid type (non-empty): a Handle of wrapper type KMLOrientation.</value>
        public unsafe CoreKMLOrientation Angle
        {
            get
            {
                // The current handle is logged with the trace entry so the call can be matched to
                // this instance in the interop log.
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLTrackElement_getAngle", Handle);
                var retVal = CoreRT_KMLTrackElement_getAngle(this, out var outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, retVal, outErrorHandle);
                // Wraps the returned handle in a new managed wrapper; a zero handle from native
                // code becomes null here.
                CoreKMLOrientation result = CoreKMLOrientation.PrivateCreateFromHandle(retVal);                
                // Keeps this wrapper reachable until after the native getter has returned, because
                // only its raw handle was passed into the call.
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return result;
            }
        } // Angle

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial IntPtr CoreRT_KMLTrackElement_getCoordinate(IntPtr thisHandle, out IntPtr outErrorHandle);
        
        /// <summary>
        /// Read-only property Coordinate.
        /// </summary>
        /// <value>A non-null CorePoint, that is a valid type (non-empty): a Handle of wrapper type Point.</value>
        public unsafe CorePoint Coordinate
        {
            get
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLTrackElement_getCoordinate", Handle);
                var retVal = CoreRT_KMLTrackElement_getCoordinate(this, out var outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, retVal, outErrorHandle);
                CorePoint result = CorePoint.PrivateCreateFromHandle(retVal);                
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return result;
            }
        } // Coordinate

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial sbyte CoreRT_KMLTrackElement_getIsAngleInterpolated(IntPtr thisHandle, out IntPtr outErrorHandle);
        
        /// <summary>
        /// Read-only property IsAngleInterpolated.
        /// </summary>
        /// <value>A bool.</value>
        public unsafe bool IsAngleInterpolated
        {
            get
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLTrackElement_getIsAngleInterpolated", Handle);
                // Native code returns the flag as a signed byte; any nonzero value is read as
                // true, so 1 and -1 both give true.
                bool retVal = CoreRT_KMLTrackElement_getIsAngleInterpolated(this, out var outErrorHandle) != 0;
                // IntPtr.Zero is logged as the result because the value is a flag, not a handle.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return retVal;
            }
        } // IsAngleInterpolated

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial sbyte CoreRT_KMLTrackElement_getIsCoordinateInterpolated(IntPtr thisHandle, out IntPtr outErrorHandle);
        
        /// <summary>
        /// Read-only property IsCoordinateInterpolated.
        /// </summary>
        /// <value>A bool.</value>
        public unsafe bool IsCoordinateInterpolated
        {
            get
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLTrackElement_getIsCoordinateInterpolated", Handle);
                // Reads the coordinate flag with the same byte-to-bool rule used for the angle
                // flag.
                bool retVal = CoreRT_KMLTrackElement_getIsCoordinateInterpolated(this, out var outErrorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return retVal;
            }
        } // IsCoordinateInterpolated

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial IntPtr CoreRT_KMLTrackElement_getWhen(IntPtr thisHandle, out IntPtr outErrorHandle);
        
        /// <summary>
        /// Read-only property When.
        /// </summary>
        /// <value>A non-null CoreDateTime, that is a valid type (non-empty): a Handle of wrapper type DateTime.</value>
        public unsafe CoreDateTime When
        {
            get
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLTrackElement_getWhen", Handle);
                var retVal = CoreRT_KMLTrackElement_getWhen(this, out var outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, retVal, outErrorHandle);
                // Like the other getters, this builds a new wrapper from the returned handle on
                // each read.
                CoreDateTime result = CoreDateTime.PrivateCreateFromHandle(retVal);                
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return result;
            }
        } // When

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial long CoreRT_KMLTrackElement_hash(IntPtr thisHandle, out IntPtr outErrorHandle);
        
        /// <summary>
        /// hash.
        /// </summary>
        /// <return>A long.</return>
        public unsafe long Hash()
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLTrackElement_hash", Handle);
            // The hash is computed by native code from the element, not from the managed wrapper
            // object, so two wrappers over equal elements can be compared this way.
            long retVal = CoreRT_KMLTrackElement_hash(this, out var outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle);
            return retVal;
        } // Hash

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial sbyte CoreRT_KMLTrackElement_isEqual(IntPtr thisHandle, IntPtr other, out IntPtr outErrorHandle);
        
        /// <summary>
        /// isEqual.
        /// </summary>
        /// <param name="other">A non-null CoreKMLTrackElement: a Handle of wrapper type KMLTrackElement.</param>
        /// <return>A bool.</return>
        public unsafe bool IsEqual(CoreKMLTrackElement other)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLTrackElement_isEqual", Handle);
            // Equality is decided by native code from the two elements, not by comparing the
            // managed references; the signed-byte result becomes true for any nonzero value.
            bool retVal = CoreRT_KMLTrackElement_isEqual(this, other, out var outErrorHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);
            // Keeps the other wrapper alive as well, because its handle was also passed into the
            // native comparison.
            GC.KeepAlive(other);
            Interop.CheckError(outErrorHandle);
            return retVal;
        } // IsEqual

    } // CoreKMLTrackElement
} // namespace
