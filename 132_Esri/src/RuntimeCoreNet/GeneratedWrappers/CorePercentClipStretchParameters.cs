/*
 * Wraps native percent-clip stretch parameters holding a min and a max value, as a subclass of
 * CoreStretchParameters. The public constructor passes both doubles to the native
 * createWithMinAndMax function, attaches the returned handle, disposes on error and then checks
 * the error. The factories wrap existing handles instead. Min and Max read and write the native
 * values on every access, using the constructor's trace, keep-alive and error-check sequence. The
 * class declares no destroy import and overrides neither PrivateDestroyHandle nor
 * DisposeCallbacks, so that handling comes from the base type.
 */
using System.Runtime.InteropServices;
using System;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;

namespace RuntimeCoreNet.GeneratedWrappers
{
    // Class wrapper 'CorePercentClipStretchParameters'.
    //
    internal sealed class CorePercentClipStretchParameters : CoreStretchParameters
    {
        #region Native Methods

        /// <summary>
        /// Shared by every import in this class and must stay a compile-time constant for the
        /// DllImport attribute.
        /// </summary>
        private const string NativeLibName = "RuntimeCoreNet200_8_2.dll";
        /// <summary>
        /// Both values are taken by value as doubles, and failure is reported only through the
        /// trailing error out parameter.
        /// </summary>
        [DllImport(NativeLibName, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        [SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "<Pending>")]
        private static extern unsafe IntPtr CoreRT_PercentClipStretchParameters_createWithMinAndMax(double min, double max, IntPtr* outErrorHandle);

        [DllImport(NativeLibName, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        [SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "<Pending>")]
        private static extern unsafe double CoreRT_PercentClipStretchParameters_getMax(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(NativeLibName, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        [SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "<Pending>")]
        private static extern unsafe double CoreRT_PercentClipStretchParameters_getMin(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(NativeLibName, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        [SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "<Pending>")]
        private static extern unsafe void CoreRT_PercentClipStretchParameters_setMax(IntPtr thisHandle, double value, IntPtr* outErrorHandle);

        [DllImport(NativeLibName, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        [SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "<Pending>")]
        private static extern unsafe void CoreRT_PercentClipStretchParameters_setMin(IntPtr thisHandle, double value, IntPtr* outErrorHandle);


        #endregion // Native funcs

        #region Instance functions

        /// <summary>
        /// Passes the handle straight to the CoreStretchParameters constructor; the public
        /// constructor reaches here first with IntPtr.Zero.
        /// </summary>
        private CorePercentClipStretchParameters(IntPtr handle) : base(handle)
        {
        }
        #endregion  // instance functions

        #region Static functions

        internal static CorePercentClipStretchParameters PrivateCreateFromHandle(IntPtr handle)
        {
            CorePercentClipStretchParameters resultObject = null;
            // PrivateCreateFromHandle(IntPtr.Zero) gives null, while a nonzero handle gives a
            // wrapper of this exact type.
            if (handle != IntPtr.Zero)
            {
                resultObject = new CorePercentClipStretchParameters(handle);
            }
            return resultObject;
        }

        /// <summary>
        /// No zero check here, so even IntPtr.Zero is wrapped.
        /// </summary>
        internal static CorePercentClipStretchParameters PrivateCreateFromHandleInternal_CorePercentClipStretchParameters(IntPtr handle)
        {
            return new CorePercentClipStretchParameters(handle);
        }
        #endregion // Static functions

        #region Public API events

        #endregion // Events

        #region Public API constructors

        /// <summary>
        /// Managed code does no range check; min and max go to native code as given, and any
        /// rejection comes back through the error handle.
        /// </summary>
        public unsafe CorePercentClipStretchParameters(double min, double max) : this(IntPtr.Zero)
        {
            IntPtr resultHandle;
            IntPtr errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PercentClipStretchParameters_createWithMinAndMax", IntPtr.Zero);
            // The two doubles are passed in the order min then max, matching the import's
            // parameter order, so swapping the arguments would swap the stored values.
            resultHandle = CoreRT_PercentClipStretchParameters_createWithMinAndMax(min, max, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, resultHandle, errorInfoHandle);

            // Set before the error test so that the Dispose call below acts on the handle native
            // code returned.
            SetHandle(resultHandle);

            if (errorInfoHandle != IntPtr.Zero)
            {
                this.Dispose(); // Free the object
            }
            // Runs only after any disposal, so the wrapper is already disposed when a create error
            // reaches CheckError.
            Interop.CheckError(errorInfoHandle);
        }

        #endregion // Constructors

        #region Public API instance methods

        /// <summary>
        /// Nothing is cached, so each get and set is a separate native round trip and a value set
        /// here is read back from native code.
        /// </summary>
        public unsafe double Max
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PercentClipStretchParameters_getMax", Handle);
                // The double is taken as returned, before CheckError sees the error handle.
                var resultManaged = CoreRT_PercentClipStretchParameters_getMax(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, default(IntPtr), errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return resultManaged;
            }
            set
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PercentClipStretchParameters_setMax", Handle);
                // The value is written before CheckError runs, and the trace entry closes with
                // default(IntPtr) because no handle is produced.
                CoreRT_PercentClipStretchParameters_setMax(this, value, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, default(IntPtr), errorInfoHandle);
                // Keeps the wrapper reachable until the native write has finished, so the
                // finalizer cannot run during the call.
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
            }
        }

        /// <summary>
        /// Mirrors Max against the min getter and setter; setting Min leaves Max untouched in
        /// managed code.
        /// </summary>
        public unsafe double Min
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PercentClipStretchParameters_getMin", Handle);
                var resultManaged = CoreRT_PercentClipStretchParameters_getMin(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, default(IntPtr), errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return resultManaged;
            }
            set
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PercentClipStretchParameters_setMin", Handle);
                // Passes value unchanged, for example 2.0 goes across as 2.0, with no comparison
                // against Max on the managed side.
                CoreRT_PercentClipStretchParameters_setMin(this, value, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, default(IntPtr), errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
            }
        }

        #endregion // Public API instance methods

        #region Public API static methods

        #endregion // Public API static methods

        #region Public API properties

        #endregion // Properties

        #region Public API fields
        #endregion // Fields

        #region Public API exceptions

        #endregion // Exceptions

        #region Native virtual table
        #endregion // NativeVT
    }
}
