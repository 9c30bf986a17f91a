/*
 * Wraps a native fill symbol, exposing its color and outline symbol as read-write properties plus
 * an equality test against another fill symbol that is decided by native code. Each accessor
 * traces the call, passes the wrapper handles to the native library, keeps every involved wrapper
 * alive with GC.KeepAlive and checks the error slot last. Instances come from
 * CoreSymbol.PrivateCreateFromHandle narrowed by a type test, or from an internal factory that
 * builds one directly with an instance id.
 */
#nullable enable
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal class CoreFillSymbol : CoreSymbol
    {
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe nint CoreRT_FillSymbol_getColor(nint thisHandle, nint *outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe nint CoreRT_FillSymbol_getOutline(nint thisHandle, nint *outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_FillSymbol_isEqual(nint thisHandle, nint fillSymbol2, nint *outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_FillSymbol_setColor(nint thisHandle, nint value, nint *outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_FillSymbol_setOutline(nint thisHandle, nint value, nint *outErrorHandle);

        /// <summary>
        /// Protected so subclasses can chain to it; the second overload also forwards an instance
        /// id to CoreSymbol.
        /// </summary>
        protected CoreFillSymbol(IntPtr handle) : base(handle) {}
        protected CoreFillSymbol(IntPtr handle, long instanceId) : base(handle, instanceId) {}

        /// <summary>
        /// Delegates to the CoreSymbol factory and narrows the result with as, so it returns null
        /// when that factory does not produce a CoreFillSymbol.
        /// </summary>
        internal static CoreFillSymbol PrivateCreateFromHandle(IntPtr handle)
        {
            return (CoreSymbol.PrivateCreateFromHandle(handle) as CoreFillSymbol)!;
        }

        /// <summary>
        /// Builds the wrapper directly with the given instance id, without going through the
        /// CoreSymbol factory.
        /// </summary>
        internal static CoreFillSymbol PrivateCreateFromHandleInternal_CoreFillSymbol(IntPtr handle, long instanceId)
        {
            return new CoreFillSymbol(handle, instanceId)!;
        }

        public unsafe CoreColor Color
        {
            get
            {
                IntPtr nativeResult;
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FillSymbol_getColor", Handle);
                nativeResult =  CoreRT_FillSymbol_getColor((CoreWrapperBase)this, &errorHandle);        
                InteropTrace.Log.EndNativeCall(callId, nativeResult, errorHandle);
                // Wraps the returned color handle before the error check.
                CoreColor ret_cs = CoreColor.PrivateCreateFromHandle(nativeResult);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return ret_cs;            
            }
            set
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FillSymbol_setColor", Handle);
                CoreRT_FillSymbol_setColor((CoreWrapperBase)this, (CoreWrapperBase)value, &errorHandle);        
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                // Both wrappers are kept alive because the native setter reads both handles.
                GC.KeepAlive(value);
                Interop.CheckError(errorHandle);
            }
        }

        public unsafe CoreLineSymbol Outline
        {
            get
            {
                IntPtr nativeResult;
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FillSymbol_getOutline", Handle);
                nativeResult =  CoreRT_FillSymbol_getOutline((CoreWrapperBase)this, &errorHandle);        
                InteropTrace.Log.EndNativeCall(callId, nativeResult, errorHandle);
                // The outline comes back as a handle and is wrapped through CoreLineSymbol's
                // factory.
                CoreLineSymbol ret_cs = CoreLineSymbol.PrivateCreateFromHandle(nativeResult);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return ret_cs;            
            }
            set
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FillSymbol_setOutline", Handle);
                CoreRT_FillSymbol_setOutline((CoreWrapperBase)this, (CoreWrapperBase)value, &errorHandle);        
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                // As with Color, the value's handle must stay valid until the native setter
                // returns.
                GC.KeepAlive(value);
                Interop.CheckError(errorHandle);
            }
        }

        /// <summary>
        /// Equality is decided by the native comparison rather than by comparing the managed
        /// wrapper references.
        /// </summary>
        public unsafe bool IsEqual(CoreFillSymbol fillSymbol2)
        {
            bool ret_cs_native;
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FillSymbol_isEqual", Handle);
            sbyte ret_native = CoreRT_FillSymbol_isEqual((CoreWrapperBase)this, (CoreWrapperBase)fillSymbol2, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            // A nonzero byte from the native side maps to true.
            ret_cs_native = (ret_native != 0);
            GC.KeepAlive(this);
            // The other symbol is kept alive too, since its handle is passed to the native
            // comparison.
            GC.KeepAlive(fillSymbol2);
            Interop.CheckError(errorHandle);
            return ret_cs_native;
        }
    }
}
