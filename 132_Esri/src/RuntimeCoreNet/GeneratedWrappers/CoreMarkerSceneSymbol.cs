/*
 * Exposes a native marker scene symbol's anchor position, color, depth, heading, height, pitch,
 * roll and width as managed properties, and each accessor forwards to one imported native getter
 * or setter. Every accessor runs the same sequence: it opens a trace entry, calls the native
 * function with this object's handle and a pointer to a stack error slot, closes the trace, keeps
 * the wrapper alive, and then checks the error slot. Instances come from the two static factories,
 * which rely on the base symbol class either to resolve a handle or to construct directly. Color
 * is the only property that crosses the boundary as a handle rather than a plain value.
 */
using System;
using System.Runtime.InteropServices;

#nullable enable

namespace RuntimeCoreNet.GeneratedWrappers {
    internal partial class CoreMarkerSceneSymbol: CoreSymbol
    {
        /// <summary>
        /// Each import is a source-generated P/Invoke. The trailing nint* parameter lets native
        /// code write an error handle into the caller's stack local, which is why every declaration
        /// is unsafe. The enum return type here crosses the boundary as its underlying integer
        /// value, so the managed enum's numbers must match the native ones.
        /// </summary>
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreSceneSymbolAnchorPosition CoreRT_MarkerSceneSymbol_getAnchorPosition(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// The color getter returns a raw native handle, not a color value, and the Color property
        /// builds the managed wrapper from that handle afterwards.
        /// </summary>
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_MarkerSceneSymbol_getColor(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// The C# numeric types in these signatures must match the native ones exactly. Depth,
        /// height and width are double, while heading, pitch and roll are float, so changing a
        /// property's type also means changing its import.
        /// </summary>
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial double CoreRT_MarkerSceneSymbol_getDepth(nint thisHandle, nint* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial float CoreRT_MarkerSceneSymbol_getHeading(nint thisHandle, nint* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial double CoreRT_MarkerSceneSymbol_getHeight(nint thisHandle, nint* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial float CoreRT_MarkerSceneSymbol_getPitch(nint thisHandle, nint* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial float CoreRT_MarkerSceneSymbol_getRoll(nint thisHandle, nint* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial double CoreRT_MarkerSceneSymbol_getWidth(nint thisHandle, nint* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_MarkerSceneSymbol_setAnchorPosition(nint thisHandle, CoreSceneSymbolAnchorPosition value, nint* outErrorHandle);

        /// <summary>
        /// The color setter receives the color's handle as nint, so the native side gets only the
        /// pointer and never the managed object.
        /// </summary>
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_MarkerSceneSymbol_setColor(nint thisHandle, nint value, nint* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_MarkerSceneSymbol_setDepth(nint thisHandle, double value, nint* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_MarkerSceneSymbol_setHeading(nint thisHandle, float value, nint* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_MarkerSceneSymbol_setHeight(nint thisHandle, double value, nint* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_MarkerSceneSymbol_setPitch(nint thisHandle, float value, nint* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_MarkerSceneSymbol_setRoll(nint thisHandle, float value, nint* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_MarkerSceneSymbol_setWidth(nint thisHandle, double value, nint* outErrorHandle);

        /// <summary>
        /// Both constructors are protected and only forward to the base symbol class, so outside
        /// code must go through the static factories below.
        /// </summary>
        protected CoreMarkerSceneSymbol(IntPtr handle) : base(handle)
        {
        }

        protected CoreMarkerSceneSymbol(IntPtr handle, long instanceId) : base(handle, instanceId)
        {
        }

        /// <summary>
        /// Delegates to the base class factory and narrows the result with as. It returns null both
        /// when the base returns null and when the handle resolves to a symbol of another type.
        /// </summary>
        internal static CoreMarkerSceneSymbol? PrivateCreateFromHandle(IntPtr handle) => CoreSymbol.PrivateCreateFromHandle(handle) as CoreMarkerSceneSymbol;

        /// <summary>
        /// Unlike the factory above, this builds a new wrapper directly from the handle and
        /// instance id with no type lookup, so the caller must already know that the handle is a
        /// marker scene symbol.
        /// </summary>
        internal static CoreMarkerSceneSymbol PrivateCreateFromHandleInternal_CoreMarkerSceneSymbol(nint handle, long instanceId) => new CoreMarkerSceneSymbol(handle, instanceId);
    
        public unsafe CoreSceneSymbolAnchorPosition AnchorPosition
        {
            get
            {
                // The local is never assigned in managed code; after the call it holds whatever
                // the native function wrote through the pointer.
                IntPtr outError;
                var pOutError = &outError;
                // The trace entry is opened before the native call and closed after it with the
                // same call id, so the log brackets exactly the native work.
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_MarkerSceneSymbol_getAnchorPosition", Handle);
                var __retVal = CoreRT_MarkerSceneSymbol_getAnchorPosition((nint)this, pOutError);
                // Plain-value getters record default(IntPtr) as the returned handle because there
                // is no handle to report; only the Color getter passes its result.
                InteropTrace.Log.EndNativeCall(callId, default(IntPtr), outError);
                // Keeps the wrapper reachable until the native call has returned. Without it, the
                // GC could collect this object, and with it whatever releases its handle, while
                // native code is still using that handle.
                System.GC.KeepAlive(this);
                // The error is checked last, after tracing and KeepAlive, so both of those steps
                // still complete if the check raises.
                Interop.CheckError(outError);
                return __retVal;
            }

            set
            {
                IntPtr outError;
                var pOutError = &outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_MarkerSceneSymbol_setAnchorPosition", Handle);
                // Setters pass the value straight through, and no range or validity check happens
                // on the managed side before the native call.
                CoreRT_MarkerSceneSymbol_setAnchorPosition((nint)this, value, pOutError);
                InteropTrace.Log.EndNativeCall(callId, default(IntPtr), outError);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
            }
        }
    
        public unsafe CoreColor Color
        {
            get
            {
                IntPtr outError;
                var pOutError = &outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_MarkerSceneSymbol_getColor", Handle);
                var __retVal = CoreRT_MarkerSceneSymbol_getColor((nint)this, pOutError);
                // Here the returned color handle is recorded in the trace, unlike in the value
                // getters.
                InteropTrace.Log.EndNativeCall(callId, __retVal, outError);
                // The wrapper is created before the error check, so it is built even for a call
                // that reported an error through outError.
                var __result0 = CoreColor.PrivateCreateFromHandle(__retVal);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
                // The ! operator only silences the nullable warning and performs no runtime check,
                // so a null from the factory would be returned as is.
                return __result0!;
            }

            set
            {
                IntPtr outError;
                var pOutError = &outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_MarkerSceneSymbol_setColor", Handle);
                // The color wrapper is converted to its native handle for the call.
                CoreRT_MarkerSceneSymbol_setColor((nint)this, (nint)value, pOutError);
                InteropTrace.Log.EndNativeCall(callId, default(IntPtr), outError);
                System.GC.KeepAlive(this);
                // Keeps the color wrapper alive as well as this one, because only its handle was
                // passed and the managed object is otherwise unreferenced during the call.
                System.GC.KeepAlive(value);
                Interop.CheckError(outError);
            }
        }
    
        /// <summary>
        /// Depth, Height and Width are doubles that are passed and returned unchanged. For example,
        /// setting Depth to 2.5 sends exactly 2.5 to the native setter.
        /// </summary>
        public unsafe double Depth
        {
            get
            {
                IntPtr outError;
                var pOutError = &outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_MarkerSceneSymbol_getDepth", Handle);
                var __retVal = CoreRT_MarkerSceneSymbol_getDepth((nint)this, pOutError);
                InteropTrace.Log.EndNativeCall(callId, default(IntPtr), outError);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
                return __retVal;
            }

            set
            {
                IntPtr outError;
                var pOutError = &outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_MarkerSceneSymbol_setDepth", Handle);
                CoreRT_MarkerSceneSymbol_setDepth((nint)this, value, pOutError);
                InteropTrace.Log.EndNativeCall(callId, default(IntPtr), outError);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
            }
        }
    
        /// <summary>
        /// Heading is a float, as are Pitch and Roll, matching their float native signatures;
        /// widening any of them to double requires changing the import too.
        /// </summary>
        public unsafe float Heading
        {
            get
            {
                IntPtr outError;
                var pOutError = &outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_MarkerSceneSymbol_getHeading", Handle);
                var __retVal = CoreRT_MarkerSceneSymbol_getHeading((nint)this, pOutError);
                InteropTrace.Log.EndNativeCall(callId, default(IntPtr), outError);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
                return __retVal;
            }

            set
            {
                IntPtr outError;
                var pOutError = &outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_MarkerSceneSymbol_setHeading", Handle);
                CoreRT_MarkerSceneSymbol_setHeading((nint)this, value, pOutError);
                InteropTrace.Log.EndNativeCall(callId, default(IntPtr), outError);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
            }
        }
    
        /// <summary>
        /// Height follows the same getter and setter sequence as Depth, with its own native pair.
        /// </summary>
        public unsafe double Height
        {
            get
            {
                IntPtr outError;
                var pOutError = &outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_MarkerSceneSymbol_getHeight", Handle);
                var __retVal = CoreRT_MarkerSceneSymbol_getHeight((nint)this, pOutError);
                InteropTrace.Log.EndNativeCall(callId, default(IntPtr), outError);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
                return __retVal;
            }

            set
            {
                IntPtr outError;
                var pOutError = &outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_MarkerSceneSymbol_setHeight", Handle);
                CoreRT_MarkerSceneSymbol_setHeight((nint)this, value, pOutError);
                InteropTrace.Log.EndNativeCall(callId, default(IntPtr), outError);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
            }
        }
    
        public unsafe float Pitch
        {
            get
            {
                IntPtr outError;
                var pOutError = &outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_MarkerSceneSymbol_getPitch", Handle);
                var __retVal = CoreRT_MarkerSceneSymbol_getPitch((nint)this, pOutError);
                InteropTrace.Log.EndNativeCall(callId, default(IntPtr), outError);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
                return __retVal;
            }

            set
            {
                IntPtr outError;
                var pOutError = &outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_MarkerSceneSymbol_setPitch", Handle);
                CoreRT_MarkerSceneSymbol_setPitch((nint)this, value, pOutError);
                InteropTrace.Log.EndNativeCall(callId, default(IntPtr), outError);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
            }
        }
    
        /// <summary>
        /// Roll has the same structure as Heading and Pitch, and each of the three rotation values
        /// has an independent native getter and setter.
        /// </summary>
        public unsafe float Roll
        {
            get
            {
                IntPtr outError;
                var pOutError = &outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_MarkerSceneSymbol_getRoll", Handle);
                var __retVal = CoreRT_MarkerSceneSymbol_getRoll((nint)this, pOutError);
                InteropTrace.Log.EndNativeCall(callId, default(IntPtr), outError);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
                return __retVal;
            }

            set
            {
                IntPtr outError;
                var pOutError = &outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_MarkerSceneSymbol_setRoll", Handle);
                CoreRT_MarkerSceneSymbol_setRoll((nint)this, value, pOutError);
                InteropTrace.Log.EndNativeCall(callId, default(IntPtr), outError);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
            }
        }
    
        /// <summary>
        /// Width is the last double-valued property, read and written through its own native pair.
        /// </summary>
        public unsafe double Width
        {
            get
            {
                IntPtr outError;
                var pOutError = &outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_MarkerSceneSymbol_getWidth", Handle);
                var __retVal = CoreRT_MarkerSceneSymbol_getWidth((nint)this, pOutError);
                InteropTrace.Log.EndNativeCall(callId, default(IntPtr), outError);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
                return __retVal;
            }

            set
            {
                IntPtr outError;
                var pOutError = &outError;
                // As in every other setter, the order of EndNativeCall, KeepAlive and CheckError
                // matters: the trace closes and the wrapper stays alive before any error is
                // surfaced.
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_MarkerSceneSymbol_setWidth", Handle);
                CoreRT_MarkerSceneSymbol_setWidth((nint)this, value, pOutError);
                InteropTrace.Log.EndNativeCall(callId, default(IntPtr), outError);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
            }
        }
    
    }
}
