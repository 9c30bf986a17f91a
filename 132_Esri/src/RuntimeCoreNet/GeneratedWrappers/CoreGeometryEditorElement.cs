/*
 * Wraps a native geometry-editor element handle. A static factory asks the native library which
 * concrete kind a raw handle is and builds the matching sealed subclass wrapper, and instance
 * properties forward each query to the native library through the handle. Every getter follows the
 * same sequence: open a trace entry, call the native function with an out error handle, close the
 * trace entry, keep the wrapper alive past the call, then let CheckError turn any reported native
 * error into an exception before returning. Disposal goes through the PrivateDestroyHandle
 * override. The global using makes Interop's static members callable unqualified in every file of
 * this compilation.
 */
global using static RuntimeCoreNet.GeneratedWrappers.Interop;
using Esri.ArcGISRuntime.Internal;
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <remarks>
    ///     Abstract base class for objects that may be hovered.
    /// </remarks>
    internal abstract partial class CoreGeometryEditorElement : CoreWrapperBase, ICoreGeometryEditorHoverable
    {
        #region C Imports
        /// <summary>
        /// LibraryImport generates its marshalling stub at compile time into a partial method,
        /// which is why this class is declared partial.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeometryEditorElement_destroy", StringMarshalling=StringMarshalling.Utf16)]
        private static unsafe partial void CoreRT_GeometryEditorElement_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// The native side returns its flag as a signed byte rather than a marshalled bool, and the
        /// property getters convert it by comparing with zero.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl,
            CharSet = CharSet.Unicode, ExactSpelling = true,
            BestFitMapping = false, ThrowOnUnmappableChar = true,
            PreserveSig = true, SetLastError = false)]
        private static extern unsafe sbyte CoreRT_GeometryEditorElement_getCanDelete(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl,
            CharSet = CharSet.Unicode, ExactSpelling = true,
            BestFitMapping = false, ThrowOnUnmappableChar = true,
            PreserveSig = true, SetLastError = false)]
        private static extern unsafe sbyte CoreRT_GeometryEditorElement_getCanMove(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl,
            CharSet = CharSet.Unicode, ExactSpelling = true,
            BestFitMapping = false, ThrowOnUnmappableChar = true,
            PreserveSig = true, SetLastError = false)]
        private static extern unsafe sbyte CoreRT_GeometryEditorElement_getCanRotate(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl,
            CharSet = CharSet.Unicode, ExactSpelling = true,
            BestFitMapping = false, ThrowOnUnmappableChar = true,
            PreserveSig = true, SetLastError = false)]
        private static extern unsafe sbyte CoreRT_GeometryEditorElement_getCanScale(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// Returns a raw native envelope handle that the Extent getter then wraps.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl,
            CharSet = CharSet.Unicode, ExactSpelling = true,
            BestFitMapping = false, ThrowOnUnmappableChar = true,
            PreserveSig = true, SetLastError = false)]
        private static extern unsafe IntPtr CoreRT_GeometryEditorElement_getExtent(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// The element kind comes back directly as the enum, with no conversion on the managed
        /// side. Both the factory and ObjectType call this function.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl,
            CharSet = CharSet.Unicode, ExactSpelling = true,
            BestFitMapping = false, ThrowOnUnmappableChar = true,
            PreserveSig = true, SetLastError = false)]
        private static extern unsafe CoreGeometryEditorElementType CoreRT_GeometryEditorElement_getObjectType(IntPtr thisHandle, IntPtr* outErrorHandle);
        #endregion C Imports

        #region Constructors

        /// <remarks>
        ///     Instances of CoreGeometryEditorElement can only be created initialized from their respective subclasses: <see cref="CoreGeometryEditorGeometry"/>, <see cref="CoreGeometryEditorMidVertex"/>, <see cref="CoreGeometryEditorPart"/>, or <see cref="CoreGeometryEditorVertex"/>.
        /// </remarks>
        protected CoreGeometryEditorElement(IntPtr handle) : base(handle)
        {

        }
        #endregion Constructors

        #region Methods

        /// <summary>
        /// Releases the native element. The error pointer belongs to the caller, so any failure
        /// reported here is left for the caller to inspect and is not checked in this method.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorElement_destroy",Handle);
            // `this` is passed where an IntPtr is expected, relying on a conversion from the
            // wrapper to its handle.
            CoreRT_GeometryEditorElement_destroy(this, errorInfoHandle);
            // Handle is read after destruction only as a value for the trace record.
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// This class registers no native callbacks of its own, so there is nothing to detach.
        /// </summary>
        protected override void DisposeCallbacks()
        {

        }

        /// <summary>
        /// Turns a raw handle into the right subclass wrapper. For example, a handle whose native
        /// type is GeometryEditorMidVertex comes back as a CoreGeometryEditorMidVertex, typed as
        /// the base class.
        /// </summary>
        internal static unsafe CoreGeometryEditorElement PrivateCreateFromHandle(IntPtr ptr)
        {
            // A zero handle means there is no element, so callers get null instead of an
            // exception.
            if (ptr == IntPtr.Zero)
                return null;

            // Determine type
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorElement_getObjectType",ptr);
            IntPtr errorHandle;
            // The type query uses the raw pointer because no wrapper exists yet, which is why this
            // method has no GC.KeepAlive.
            CoreGeometryEditorElementType elementType = CoreRT_GeometryEditorElement_getObjectType(ptr, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            // The error is checked before the switch, so a failed type query throws instead of
            // dispatching on an undefined enum value.
            CheckError(errorHandle);

            CoreGeometryEditorElement retval;
            switch (elementType)
            {
            case CoreGeometryEditorElementType.GeometryEditorGeometry:
                // The Internal factories skip their own zero check. That is acceptable here
                // because ptr was already tested against zero above.
                retval = CoreGeometryEditorGeometry.PrivateCreateFromHandleInternal_CoreGeometryEditorGeometry(ptr);
                break;
            case CoreGeometryEditorElementType.GeometryEditorMidVertex:
                retval = CoreGeometryEditorMidVertex.PrivateCreateFromHandleInternal_CoreGeometryEditorMidVertex(ptr);
                break;
            case CoreGeometryEditorElementType.GeometryEditorPart:
                retval = CoreGeometryEditorPart.PrivateCreateFromHandleInternal_CoreGeometryEditorPart(ptr);
                break;
            case CoreGeometryEditorElementType.GeometryEditorVertex:
                retval = CoreGeometryEditorVertex.PrivateCreateFromHandleInternal_CoreGeometryEditorVertex(ptr);
                break;
            default:
                // Any kind outside the four handled cases is refused with a NotSupportedException
                // that names the value.
                throw new System.NotSupportedException("Unable to create instance of CoreGeometryEditorElement for ObjectType " + elementType.ToString());
            }

            return retval;
        }

        #endregion Methods

        #region Properties

        /// <summary>
        ///     Indicates whether this element can be deleted.
        /// </summary>
        public unsafe bool CanDelete {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorElement_getCanDelete",Handle);
                IntPtr errorHandle;
                // Any nonzero byte counts as true, so 1 and -1 both yield true and only 0 yields
                // false.
                bool retval = CoreRT_GeometryEditorElement_getCanDelete(this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                // Keeps this wrapper reachable until the native call has returned, so it cannot be
                // collected while its handle is still in use.
                GC.KeepAlive(this);
                // The result is computed before the error check, but a reported error throws, so
                // retval is returned only when the native call succeeded.
                CheckError(errorHandle);
                return retval;
            }
        }

        /// <summary>
        ///     Indicates whether this element can be moved.
        /// </summary>
        public unsafe bool CanMove {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorElement_getCanMove",Handle);
                IntPtr errorHandle;
                // Same byte-to-bool rule as CanDelete: any nonzero value means the element may be
                // moved.
                bool retval = CoreRT_GeometryEditorElement_getCanMove(this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                CheckError(errorHandle);
                return retval;
            }
        }

        /// <summary>
        ///     Indicates whether this element can be rotated.
        /// </summary>
        public unsafe bool CanRotate {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorElement_getCanRotate",Handle);
                IntPtr errorHandle;
                // Same byte-to-bool rule: 0 is false and every other value is true.
                bool retval = CoreRT_GeometryEditorElement_getCanRotate(this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                CheckError(errorHandle);
                return retval;
            }
        }

        /// <summary>
        ///     Indicates whether this element can be scaled.
        /// </summary>
        public unsafe bool CanScale {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorElement_getCanScale",Handle);
                IntPtr errorHandle;
                // Same byte-to-bool rule: 0 is false and every other value is true.
                bool retval = CoreRT_GeometryEditorElement_getCanScale(this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                CheckError(errorHandle);
                return retval;
            }
        }

        /// <summary>
        ///     Returns the Envelope representing the hovered element's bounds.
        /// </summary>
        public unsafe CoreEnvelope Extent {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorElement_getExtent",Handle);
                IntPtr errorHandle;
                IntPtr retval_native = CoreRT_GeometryEditorElement_getExtent(this, &errorHandle);
                // Unlike the boolean getters, this one hands the returned native handle to the
                // trace, so the log records which object came back.
                InteropTrace.Log.EndNativeCall(callId, retval_native, errorHandle);
                // The native handle is wrapped before CheckError runs. If an error was reported,
                // the exception propagates and this wrapper is never returned.
                var retval = CoreEnvelope.PrivateCreateFromHandle(retval_native);
                GC.KeepAlive(this);
                CheckError(errorHandle);
                return retval;
            }
        }

        /// <remarks>
        ///     Internal.
        /// </remarks>
        internal unsafe CoreGeometryEditorElementType ObjectType {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorElement_getObjectType",Handle);
                IntPtr errorHandle;
                // This is the same native query the factory uses, but here it goes through this
                // wrapper's handle. The factory needs the query before any wrapper exists.
                CoreGeometryEditorElementType retval = CoreRT_GeometryEditorElement_getObjectType(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                CheckError(errorHandle);
                return retval;
            }
        }

        #endregion Properties
    }
}
