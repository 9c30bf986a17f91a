/*
 * Wraps a native line symbol. Its anti-alias flag, color and width are exposed as properties, and
 * two symbols can be compared through native code. Each accessor passes this wrapper's handle and
 * traces the call with InteropTrace. It keeps every wrapper involved alive until native code
 * returns and checks the error handle last. Booleans cross the boundary as sbyte values, where
 * zero means false and any other value means true.
 */
using System;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Net.Http.Headers;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal class CoreLineSymbol : CoreSymbol
    {
        protected CoreLineSymbol(IntPtr handle)
            : base(handle)
        {
        }

        /// <summary>
        /// The instance-id overload that PrivateCreateFromHandleInternal_CoreLineSymbol calls.
        /// </summary>
        protected CoreLineSymbol(IntPtr handle, long instanceId)
            : base(handle, instanceId)
        {
        }

        [DllImport(Interop.Dll, EntryPoint = "CoreRT_LineSymbol_getAntiAlias", ExactSpelling = true)]
        [LibraryImport(Interop.Dll)]
        private static unsafe extern sbyte CoreRT_LineSymbol_getAntiAlias(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(Interop.Dll, EntryPoint = "CoreRT_LineSymbol_getColor", ExactSpelling = true)]
        [LibraryImport(Interop.Dll)]
        private static unsafe extern IntPtr CoreRT_LineSymbol_getColor(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(Interop.Dll, EntryPoint = "CoreRT_LineSymbol_getWidth", ExactSpelling = true)]
        [LibraryImport(Interop.Dll)]
        private static unsafe extern float CoreRT_LineSymbol_getWidth(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(Interop.Dll, EntryPoint = "CoreRT_LineSymbol_isEqual", ExactSpelling = true)]
        [LibraryImport(Interop.Dll)]
        private static unsafe extern sbyte CoreRT_LineSymbol_isEqual(IntPtr thisHandle, IntPtr lineSymbol2, IntPtr* outErrorHandle);

        [DllImport(Interop.Dll, EntryPoint = "CoreRT_LineSymbol_setAntiAlias", ExactSpelling = true)]
        [LibraryImport(Interop.Dll)]
        private static unsafe extern void CoreRT_LineSymbol_setAntiAlias(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);

        [DllImport(Interop.Dll, EntryPoint = "CoreRT_LineSymbol_setColor", ExactSpelling = true)]
        [LibraryImport(Interop.Dll)]
        private static unsafe extern void CoreRT_LineSymbol_setColor(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        [DllImport(Interop.Dll, EntryPoint = "CoreRT_LineSymbol_setWidth", ExactSpelling = true)]
        [LibraryImport(Interop.Dll)]
        private static unsafe extern void CoreRT_LineSymbol_setWidth(IntPtr thisHandle, float value, IntPtr* outErrorHandle);

        /// <summary>
        /// Goes through the CoreSymbol factory and casts with as. The result is null when that
        /// factory returns null or returns a symbol that is not a line symbol.
        /// </summary>
        internal static new CoreLineSymbol PrivateCreateFromHandle(IntPtr handle)
        {
            return CoreSymbol.PrivateCreateFromHandle(handle) as CoreLineSymbol;
        }

        /// <summary>
        /// Constructs the wrapper directly, with no type check on the handle.
        /// </summary>
        internal static CoreLineSymbol PrivateCreateFromHandleInternal_CoreLineSymbol(IntPtr handle, long instanceId)
        {
            return new CoreLineSymbol(handle, instanceId);
        }

        public unsafe bool AntiAlias
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_LineSymbol_getAntiAlias), Handle);
                // Any non-zero byte reads as true, so a native 1 and a native -1 both give true.
                var result = CoreRT_LineSymbol_getAntiAlias((IntPtr)this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
            set
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_LineSymbol_setAntiAlias), Handle);
                // Sends exactly 1 for true and 0 for false.
                CoreRT_LineSymbol_setAntiAlias((IntPtr)this, value ? (sbyte)1 : (sbyte)0, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
            }
        }

        public unsafe CoreColor Color
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_LineSymbol_getColor), Handle);
                var result = CoreRT_LineSymbol_getColor((IntPtr)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
                // The color comes back as a native handle and is wrapped in a CoreColor before the
                // error is checked.
                var csresult = CoreColor.PrivateCreateFromHandle(result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return csresult;
            }
            set
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_LineSymbol_setColor), Handle);
                // The value's handle is passed, and the value is kept alive until after the call
                // so the color cannot be finalized while native code reads it.
                CoreRT_LineSymbol_setColor((IntPtr)this, (IntPtr)value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(errorHandle);
            }
        }

        public unsafe float Width
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_LineSymbol_getWidth), Handle);
                var result = CoreRT_LineSymbol_getWidth((IntPtr)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
            set
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_LineSymbol_setWidth), Handle);
                // The width goes to native code as a float with no managed validation.
                CoreRT_LineSymbol_setWidth((IntPtr)this, value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
            }
        }

        /// <summary>
        /// Equality is decided by native code rather than by reference. The result byte is compared
        /// with zero, and both symbols are kept alive through the call.
        /// </summary>
        public unsafe bool IsEqual(CoreLineSymbol lineSymbol2)
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_LineSymbol_isEqual), Handle);
            var result = CoreRT_LineSymbol_isEqual((IntPtr)this, (IntPtr)lineSymbol2, &errorHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            GC.KeepAlive(lineSymbol2);
            Interop.CheckError(errorHandle);
            return result;
        }
    }
}
