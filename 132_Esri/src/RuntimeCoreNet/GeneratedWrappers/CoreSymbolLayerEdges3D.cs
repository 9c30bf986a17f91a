using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Specifies an outline for a 3D Extrude symbol.
    /// </summary>
    /// <remarks>
    /// <para>
    /// The CIM SymbolLayerEdges3D object from which a MultilayerPolygonSymbol object can be obtained.
    /// </para>
    /// </remarks>
    /// <since>200.3.0</since>
    internal sealed class CoreSymbolLayerEdges3D : CoreWrapperBase
    {
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe System.IntPtr CoreRT_SymbolLayerEdges3D_create(IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe System.IntPtr CoreRT_SymbolLayerEdges3D_createWithColorAndWidth(System.IntPtr color, double width, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_SymbolLayerEdges3D_destroy(System.IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe System.IntPtr CoreRT_SymbolLayerEdges3D_getColor(System.IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe double CoreRT_SymbolLayerEdges3D_getWidth(System.IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_SymbolLayerEdges3D_setColor(System.IntPtr thisHandle, System.IntPtr value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_SymbolLayerEdges3D_setWidth(System.IntPtr thisHandle, double value, IntPtr* outErrorHandle);

        /// <summary>
        /// Construct a CoreSymbolLayerEdges3D using a native handle (pointer).
        /// <para />The native pointer is stored in Handle property
        /// </summary>
        private CoreSymbolLayerEdges3D(IntPtr handle)
            : base(handle)
        {
        }

        /// <summary>
        /// Releases the native edges object. The caller supplies and checks the error pointer, and
        /// the handle is logged after the destroy only for tracing.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SymbolLayerEdges3D_destroy", Handle);
            CoreRT_SymbolLayerEdges3D_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Returns null for a zero handle, so an absent native object maps to a null wrapper rather
        /// than to an empty one.
        /// </summary>
        internal static CoreSymbolLayerEdges3D PrivateCreateFromHandle(System.IntPtr handle)
        {
            CoreSymbolLayerEdges3D wrapperForHandle = null;
            if (handle != System.IntPtr.Zero)
            {
                wrapperForHandle = new CoreSymbolLayerEdges3D(handle);
            }

            return wrapperForHandle;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this wraps any handle, including zero.
        /// </summary>
        internal static CoreSymbolLayerEdges3D PrivateCreateFromHandleInternal_CoreSymbolLayerEdges3D(IntPtr handle)
        {
            return new CoreSymbolLayerEdges3D(handle);
        }

        /// <summary>
        /// Constructs a new CoreSymbolLayerEdges3D object with default color and width.
        /// </summary>
        /// <remarks>
        /// <para>
        /// The default color is black and the default width is 0.0.
        /// </para>
        /// </remarks>
        /// <since>200.3.0</since>
        public unsafe CoreSymbolLayerEdges3D() : this(System.IntPtr.Zero)
        {
            // The constructor chains to the handle constructor with zero, so the base object
            // exists before the native one does. SetHandle then attaches the real handle once
            // creation returns.
            IntPtr errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SymbolLayerEdges3D_create", System.IntPtr.Zero);
            IntPtr handle = CoreRT_SymbolLayerEdges3D_create(&errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, handle, errorInfoHandle);
            SetHandle(handle);
            // On a creation error, Dispose runs before CheckError throws. The caller never
            // receives this half-built object, so it cannot dispose it itself.
            if (errorInfoHandle != System.IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(errorInfoHandle, throwOnFailure: true);
        }
        /// <summary>
        /// Constructs a new CoreSymbolLayerEdges3D object with the specified CoreColor and width.
        /// </summary>
        /// <param name="color">The color of the edges of the symbol's extruded outline</param>
        /// <param name="width">The width of the lines in the symbol (in points)</param>
        /// <since>200.3.0</since>
        public unsafe CoreSymbolLayerEdges3D(CoreColor color, double width) : this(System.IntPtr.Zero)
        {
            IntPtr errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SymbolLayerEdges3D_createWithColorAndWidth", System.IntPtr.Zero);
            // The colour is passed as its native handle. The width, given in points per the
            // parameter docs, is forwarded without a range check.
            IntPtr handle = CoreRT_SymbolLayerEdges3D_createWithColorAndWidth(color, width, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, handle, errorInfoHandle);
            // Keeps the colour wrapper reachable until native code has read its handle.
            GC.KeepAlive(color);
            SetHandle(handle);
            if (errorInfoHandle != System.IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(errorInfoHandle, throwOnFailure: true);
        }
        /// <summary>
        /// Gets or sets the color of the 3D edge layer.
        /// </summary>
        /// <remarks>
        /// <para>
        /// The default return value is black.
        /// </para>
        /// </remarks>
        /// <seealso cref="RuntimeCoreNet.GeneratedWrappers.CoreSymbolLayerEdges3D.Width"/>
        /// <since>200.3.0</since>
        public unsafe CoreColor Color
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SymbolLayerEdges3D_getColor", Handle);
                var __result2 = CoreRT_SymbolLayerEdges3D_getColor(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, __result2, errorInfoHandle);
                // The returned handle is wrapped before the error check. A zero handle yields a
                // null colour.
                CoreColor __result = CoreColor.PrivateCreateFromHandle(__result2);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, throwOnFailure: true);
                return __result;
            }
            set
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SymbolLayerEdges3D_setColor", Handle);
                CoreRT_SymbolLayerEdges3D_setColor(this, value, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                // The assigned colour must also stay reachable, because its handle is what native
                // code receives.
                GC.KeepAlive(value);
                Interop.CheckError(errorInfoHandle, throwOnFailure: true);
            }
        }
        /// <summary>
        /// Gets or sets the width of the 3D edge layer.
        /// </summary>
        /// <remarks>
        /// <para>
        /// The default return value is 0.0.
        /// </para>
        /// </remarks>
        /// <seealso cref="RuntimeCoreNet.GeneratedWrappers.CoreSymbolLayerEdges3D.Color"/>
        /// <since>200.3.0</since>
        public unsafe double Width
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SymbolLayerEdges3D_getWidth", Handle);
                double __result2 = CoreRT_SymbolLayerEdges3D_getWidth(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, throwOnFailure: true);
                return __result2;
            }
            set
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SymbolLayerEdges3D_setWidth", Handle);
                // No range check is made here; the width goes to native code as given.
                CoreRT_SymbolLayerEdges3D_setWidth(this, value, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, throwOnFailure: true);
            }
        }
    }
}
