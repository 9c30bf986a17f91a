/*
 * Wraps a native object that holds a minimum and a maximum scale, with one constructor for
 * defaults and one for explicit values. Both constructors first chain to the private constructor
 * with a zero handle, then create the native object, install its handle with SetHandle, dispose
 * the wrapper if an error came back, and finally pass the error to Interop.CheckError. Each
 * property get and set goes through the same steps: begin a trace entry, make the native call with
 * an error out-pointer, end the trace entry, keep the wrapper alive, then check the error. The
 * base class calls PrivateDestroyHandle to release the native object.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// A symbol reference for 3D graphics.
    /// </summary>
    /// <remarks>
    /// <para>
    /// This SymbolReferenceProperties object is created from a JSON String and can then be used to change properties of the symbol.
    /// </para>
    /// </remarks>
    /// <since>200.3.0</since>
    internal sealed class CoreSymbolReferenceProperties : CoreWrapperBase
    {
        /// <summary>
        /// Creates the native object with its own default scales and returns its handle, with any
        /// error written through outErrorHandle.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe System.IntPtr CoreRT_SymbolReferenceProperties_create(IntPtr* outErrorHandle);

        /// <summary>
        /// Creates the native object with both scales set at once.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe System.IntPtr CoreRT_SymbolReferenceProperties_createWithMinMaxScale(double minScale, double maxScale, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_SymbolReferenceProperties_destroy(System.IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe double CoreRT_SymbolReferenceProperties_getMaxScale(System.IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe double CoreRT_SymbolReferenceProperties_getMinScale(System.IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_SymbolReferenceProperties_setMaxScale(System.IntPtr thisHandle, double value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_SymbolReferenceProperties_setMinScale(System.IntPtr thisHandle, double value, IntPtr* outErrorHandle);

        /// <summary>
        /// Construct a CoreSymbolReferenceProperties using a native handle (pointer).
        /// <para />The native pointer is stored in Handle property
        /// </summary>
        private CoreSymbolReferenceProperties(IntPtr handle)
            : base(handle)
        {
        }

        /// <summary>
        /// The error slot comes from the base class, which handles any failure reported by the
        /// native destroy.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SymbolReferenceProperties_destroy", Handle);
            CoreRT_SymbolReferenceProperties_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// This class registers no native callbacks, so there is nothing to detach.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Returns null for a zero handle and otherwise wraps the handle as is, with no type query,
        /// because this class has no subclasses.
        /// </summary>
        internal static CoreSymbolReferenceProperties PrivateCreateFromHandle(System.IntPtr handle)
        {
            CoreSymbolReferenceProperties wrapperForHandle = null;
            if (handle != System.IntPtr.Zero)
            {
                wrapperForHandle = new CoreSymbolReferenceProperties(handle);
            }

            return wrapperForHandle;
        }

        /// <summary>
        /// Wraps the handle without the zero check, so a zero handle still produces a wrapper.
        /// </summary>
        internal static CoreSymbolReferenceProperties PrivateCreateFromHandleInternal_CoreSymbolReferenceProperties(IntPtr handle)
        {
            return new CoreSymbolReferenceProperties(handle);
        }

        /// <summary>
        /// Constructs a new CoreSymbolReferenceProperties object.
        /// </summary>
        /// <since>200.3.0</since>
        public unsafe CoreSymbolReferenceProperties() : this(System.IntPtr.Zero)
        {
            // The chained constructor left the handle at zero; the native create call below
            // supplies the real one.
            IntPtr errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SymbolReferenceProperties_create", System.IntPtr.Zero);
            // The trace is started with a zero handle because no object exists yet, and it is
            // ended with the newly returned handle.
            IntPtr handle = CoreRT_SymbolReferenceProperties_create(&errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, handle, errorInfoHandle);
            // The handle is installed before the error check, so the Dispose call below can
            // release whatever the native side returned.
            SetHandle(handle);
            // When an error was reported, the wrapper is disposed first so that a partly built
            // native object is released before CheckError runs.
            if (errorInfoHandle != System.IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(errorInfoHandle, throwOnFailure: true);
        }
        /// <summary>
        /// Constructs a new CoreSymbolReferenceProperties object with the specified minimum and maximum scale values.
        /// </summary>
        /// <param name="minScale">The minimum scale</param>
        /// <param name="maxScale">The maximum scale</param>
        /// <since>200.3.0</since>
        public unsafe CoreSymbolReferenceProperties(double minScale, double maxScale) : this(System.IntPtr.Zero)
        {
            IntPtr errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SymbolReferenceProperties_createWithMinMaxScale", System.IntPtr.Zero);
            // minScale and maxScale are sent unchanged, and their order is not checked here, so
            // any limits on these values are enforced by the native side.
            IntPtr handle = CoreRT_SymbolReferenceProperties_createWithMinMaxScale(minScale, maxScale, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, handle, errorInfoHandle);
            SetHandle(handle);
            if (errorInfoHandle != System.IntPtr.Zero)
            {
                Dispose();
            }
            // The error is checked last, after the handle is installed or disposed, so no native
            // object is left unowned.
            Interop.CheckError(errorInfoHandle, throwOnFailure: true);
        }
        /// <summary>
        /// Gets and sets the maximum scale.
        /// </summary>
        /// <since>200.3.0</since>
        public unsafe double MaxScale
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SymbolReferenceProperties_getMaxScale", Handle);
                // The double comes back from the native side unchanged, and no conversion is made.
                double __result2 = CoreRT_SymbolReferenceProperties_getMaxScale(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
                // Keeps the wrapper reachable until the native call returns, so its handle cannot
                // be released during the call.
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, throwOnFailure: true);
                return __result2;
            }
            set
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SymbolReferenceProperties_setMaxScale", Handle);
                // The value is passed through unchanged, and any check against MinScale is left to
                // the native side.
                CoreRT_SymbolReferenceProperties_setMaxScale(this, value, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, throwOnFailure: true);
            }
        }
        /// <summary>
        /// Gets and sets the minimum scale.
        /// </summary>
        /// <since>200.3.0</since>
        public unsafe double MinScale
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SymbolReferenceProperties_getMinScale", Handle);
                // This reads the native minimum directly, so a value set through the constructor
                // or the setter comes back as the native side stored it.
                double __result2 = CoreRT_SymbolReferenceProperties_getMinScale(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, throwOnFailure: true);
                return __result2;
            }
            set
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SymbolReferenceProperties_setMinScale", Handle);
                // As with MaxScale, no range or order check is made here before the value is sent.
                CoreRT_SymbolReferenceProperties_setMinScale(this, value, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, throwOnFailure: true);
            }
        }
    }
}
