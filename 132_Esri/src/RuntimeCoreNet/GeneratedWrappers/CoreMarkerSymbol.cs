/*
 * Exposes a native marker symbol's angle, angle alignment, leader offsets, marker offsets and
 * rotation type as managed properties, along with an equality test against another marker symbol.
 * Each accessor and IsEqual follow one sequence: they open a trace entry, call the imported native
 * function with this object's handle and a pointer to a stack error slot, close the trace, keep
 * the wrappers involved alive, and then check the error slot. Instances come from the two static
 * factories: one resolves a handle through the base symbol class and the other constructs
 * directly. The rotation type property and its getter import are marked obsolete.
 */
using System;
using System.Runtime.InteropServices;

#nullable enable

namespace RuntimeCoreNet.GeneratedWrappers {
    internal partial class CoreMarkerSymbol: CoreSymbol
    {
        /// <summary>
        /// Each import is a source-generated P/Invoke. The nint* parameter is where native code
        /// writes an error handle, which is the reason each declaration is unsafe. The angle and
        /// all four offsets cross the boundary as float.
        /// </summary>
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial float CoreRT_MarkerSymbol_getAngle(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// Enum types cross the boundary as their underlying integer values, so the managed enum's
        /// numeric values must line up with the native ones.
        /// </summary>
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreSymbolAngleAlignment CoreRT_MarkerSymbol_getAngleAlignment(nint thisHandle, nint* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial float CoreRT_MarkerSymbol_getLeaderOffsetX(nint thisHandle, nint* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial float CoreRT_MarkerSymbol_getLeaderOffsetY(nint thisHandle, nint* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial float CoreRT_MarkerSymbol_getOffsetX(nint thisHandle, nint* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial float CoreRT_MarkerSymbol_getOffsetY(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// Marked obsolete like the RotationType property. Because that property is itself
        /// obsolete, calling this import from inside it raises no obsolete warning.
        /// </summary>
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        [Obsolete("100.5.0 Will be removed in a future release. There is no other mechanism to specify the rotation type, but all angles are achievable by changing the value of the ref@MarkerSymbol angle.")]
        private static unsafe partial CoreRotationType CoreRT_MarkerSymbol_getRotationType(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// Native equality returns an sbyte rather than a bool, and IsEqual converts it.
        /// </summary>
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_MarkerSymbol_isEqual(nint thisHandle, nint markerSymbol2, nint* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_MarkerSymbol_setAngle(nint thisHandle, float value, nint* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_MarkerSymbol_setAngleAlignment(nint thisHandle, CoreSymbolAngleAlignment value, nint* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_MarkerSymbol_setLeaderOffsetX(nint thisHandle, float value, nint* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_MarkerSymbol_setLeaderOffsetY(nint thisHandle, float value, nint* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_MarkerSymbol_setOffsetX(nint thisHandle, float value, nint* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_MarkerSymbol_setOffsetY(nint thisHandle, float value, nint* outErrorHandle);

        /// <summary>
        /// This setter counterpart receives the rotation type enum value unchanged.
        /// </summary>
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_MarkerSymbol_setRotationType(nint thisHandle, CoreRotationType value, nint* outErrorHandle);

        /// <summary>
        /// The protected constructors only forward to the base class, so external code obtains
        /// instances through the static factories.
        /// </summary>
        protected CoreMarkerSymbol(IntPtr handle) : base(handle)
        {
        }

        protected CoreMarkerSymbol(IntPtr handle, long instanceId) : base(handle, instanceId)
        {
        }

        /// <summary>
        /// Narrows the base factory's result with as. It returns null when the base returns null or
        /// when the handle belongs to another symbol type.
        /// </summary>
        internal static CoreMarkerSymbol? PrivateCreateFromHandle(IntPtr handle) => CoreSymbol.PrivateCreateFromHandle(handle) as CoreMarkerSymbol;

        /// <summary>
        /// Builds a wrapper straight from the handle and instance id with no type check, so the
        /// caller must already know the handle's type.
        /// </summary>
        internal static CoreMarkerSymbol PrivateCreateFromHandleInternal_CoreMarkerSymbol(nint handle, long instanceId) => new CoreMarkerSymbol(handle, instanceId);
    
        public unsafe float Angle
        {
            get
            {
                // This local is assigned only by native code, through the pointer taken on the
                // next line.
                IntPtr outError;
                var pOutError = &outError;
                // The trace start and end share the call id, so the log brackets exactly the
                // native call.
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_MarkerSymbol_getAngle", Handle);
                var __retVal = CoreRT_MarkerSymbol_getAngle((nint)this, pOutError);
                // A value getter returns no handle, so default(IntPtr) is recorded in its place.
                InteropTrace.Log.EndNativeCall(callId, default(IntPtr), outError);
                // Prevents the GC from collecting this wrapper, and anything tied to releasing its
                // handle, before the native call has returned.
                System.GC.KeepAlive(this);
                // The error is checked after tracing and KeepAlive, so both still happen if the
                // check raises.
                Interop.CheckError(outError);
                return __retVal;
            }

            set
            {
                IntPtr outError;
                var pOutError = &outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_MarkerSymbol_setAngle", Handle);
                // The value is passed unmodified and the managed side does no range check. For
                // example, an angle of 720 reaches native code as 720, not as 0.
                CoreRT_MarkerSymbol_setAngle((nint)this, value, pOutError);
                InteropTrace.Log.EndNativeCall(callId, default(IntPtr), outError);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
            }
        }
    
        /// <summary>
        /// The alignment enum is read and written natively on each access; nothing is cached in the
        /// wrapper, so every read reflects the current native state.
        /// </summary>
        public unsafe CoreSymbolAngleAlignment AngleAlignment
        {
            get
            {
                IntPtr outError;
                var pOutError = &outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_MarkerSymbol_getAngleAlignment", Handle);
                var __retVal = CoreRT_MarkerSymbol_getAngleAlignment((nint)this, pOutError);
                InteropTrace.Log.EndNativeCall(callId, default(IntPtr), outError);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
                return __retVal;
            }

            set
            {
                IntPtr outError;
                var pOutError = &outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_MarkerSymbol_setAngleAlignment", Handle);
                CoreRT_MarkerSymbol_setAngleAlignment((nint)this, value, pOutError);
                InteropTrace.Log.EndNativeCall(callId, default(IntPtr), outError);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
            }
        }
    
        /// <summary>
        /// The two leader offsets and the two marker offsets are four independent float properties,
        /// each with its own native getter and setter. Setting one of them does not touch the other
        /// three on the managed side.
        /// </summary>
        public unsafe float LeaderOffsetX
        {
            get
            {
                IntPtr outError;
                var pOutError = &outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_MarkerSymbol_getLeaderOffsetX", Handle);
                var __retVal = CoreRT_MarkerSymbol_getLeaderOffsetX((nint)this, pOutError);
                InteropTrace.Log.EndNativeCall(callId, default(IntPtr), outError);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
                return __retVal;
            }

            set
            {
                IntPtr outError;
                var pOutError = &outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_MarkerSymbol_setLeaderOffsetX", Handle);
                CoreRT_MarkerSymbol_setLeaderOffsetX((nint)this, value, pOutError);
                InteropTrace.Log.EndNativeCall(callId, default(IntPtr), outError);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
            }
        }
    
        /// <summary>
        /// LeaderOffsetY pairs with LeaderOffsetX and uses the identical call sequence.
        /// </summary>
        public unsafe float LeaderOffsetY
        {
            get
            {
                IntPtr outError;
                var pOutError = &outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_MarkerSymbol_getLeaderOffsetY", Handle);
                var __retVal = CoreRT_MarkerSymbol_getLeaderOffsetY((nint)this, pOutError);
                InteropTrace.Log.EndNativeCall(callId, default(IntPtr), outError);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
                return __retVal;
            }

            set
            {
                IntPtr outError;
                var pOutError = &outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_MarkerSymbol_setLeaderOffsetY", Handle);
                CoreRT_MarkerSymbol_setLeaderOffsetY((nint)this, value, pOutError);
                InteropTrace.Log.EndNativeCall(callId, default(IntPtr), outError);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
            }
        }
    
        /// <summary>
        /// OffsetX is distinct from LeaderOffsetX and reaches a different native function.
        /// </summary>
        public unsafe float OffsetX
        {
            get
            {
                IntPtr outError;
                var pOutError = &outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_MarkerSymbol_getOffsetX", Handle);
                var __retVal = CoreRT_MarkerSymbol_getOffsetX((nint)this, pOutError);
                InteropTrace.Log.EndNativeCall(callId, default(IntPtr), outError);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
                return __retVal;
            }

            set
            {
                IntPtr outError;
                var pOutError = &outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_MarkerSymbol_setOffsetX", Handle);
                CoreRT_MarkerSymbol_setOffsetX((nint)this, value, pOutError);
                InteropTrace.Log.EndNativeCall(callId, default(IntPtr), outError);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
            }
        }
    
        /// <summary>
        /// OffsetY completes the four offsets and follows the same pattern as the other three.
        /// </summary>
        public unsafe float OffsetY
        {
            get
            {
                IntPtr outError;
                var pOutError = &outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_MarkerSymbol_getOffsetY", Handle);
                var __retVal = CoreRT_MarkerSymbol_getOffsetY((nint)this, pOutError);
                InteropTrace.Log.EndNativeCall(callId, default(IntPtr), outError);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
                return __retVal;
            }

            set
            {
                IntPtr outError;
                var pOutError = &outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_MarkerSymbol_setOffsetY", Handle);
                CoreRT_MarkerSymbol_setOffsetY((nint)this, value, pOutError);
                InteropTrace.Log.EndNativeCall(callId, default(IntPtr), outError);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
            }
        }
    
        /// <summary>
        /// Callers outside an obsolete context get a compiler warning when they use this property.
        /// It still reads and writes through native calls like every other property here.
        /// </summary>
        [Obsolete("100.5.0 Will be removed in a future release. There is no other mechanism to specify the rotation type, but all angles are achievable by changing the value of the ref@MarkerSymbol angle.")]
        public unsafe CoreRotationType RotationType
        {
            get
            {
                IntPtr outError;
                var pOutError = &outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_MarkerSymbol_getRotationType", Handle);
                var __retVal = CoreRT_MarkerSymbol_getRotationType((nint)this, pOutError);
                InteropTrace.Log.EndNativeCall(callId, default(IntPtr), outError);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
                return __retVal;
            }

            set
            {
                IntPtr outError;
                var pOutError = &outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_MarkerSymbol_setRotationType", Handle);
                // The enum value goes to native code unchanged, and any error surfaces only
                // through the CheckError call below.
                CoreRT_MarkerSymbol_setRotationType((nint)this, value, pOutError);
                InteropTrace.Log.EndNativeCall(callId, default(IntPtr), outError);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
            }
        }
    
        /// <summary>
        /// Equality is decided by native code rather than by reference, so the result does not
        /// depend on whether both wrappers are the same managed object.
        /// </summary>
        public unsafe bool IsEqual(CoreMarkerSymbol markerSymbol2)
        {
            IntPtr outError;
            var pOutError = &outError;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_MarkerSymbol_isEqual", Handle);
            // Any nonzero sbyte counts as true: 1 gives true, 0 gives false, and -1 also gives
            // true. markerSymbol2 crosses the boundary as its handle only.
            var __retVal = CoreRT_MarkerSymbol_isEqual((nint)this, (nint)markerSymbol2, pOutError) != 0;
            InteropTrace.Log.EndNativeCall(callId, default(IntPtr), outError);
            System.GC.KeepAlive(this);
            // Keeps the argument alive too, because only its handle reached native code during the
            // call.
            System.GC.KeepAlive(markerSymbol2);
            // The boolean is computed before this check but is returned only if the check does not
            // raise.
            Interop.CheckError(outError);
            return __retVal;
        }
    
    }
}
