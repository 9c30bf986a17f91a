/*
 * Wraps a native symbol anchor that holds an x and y coordinate and a placement mode, and reads
 * each value from the native object on every access. There is no instance table, so every handle
 * given to PrivateCreateFromHandle gets a new wrapper. Instances come either from the public
 * constructor, which creates the native object, or from a factory wrapping a handle obtained
 * elsewhere. Destruction frees the native object through the destroy entry point.
 */
using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Internal;
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreSymbolAnchor : CoreWrapperBase
    {
        #region Class methods

        /// <summary>
        /// Creates the native anchor and returns its handle; failure is reported through the error
        /// pointer.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_SymbolAnchor_createWithXYPlacementMode(double x, double y, CoreSymbolAnchorPlacementMode placementMode, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_SymbolAnchor_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreSymbolAnchorPlacementMode CoreRT_SymbolAnchor_getPlacementMode(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial double CoreRT_SymbolAnchor_getX(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial double CoreRT_SymbolAnchor_getY(IntPtr thisHandle, IntPtr* outErrorHandle);

        #endregion Class methods

        #region Constructors

        private CoreSymbolAnchor(IntPtr handle) : base(handle)
        {
        }

        #endregion Constructors

        #region Destructors
        /// <summary>
        /// Releases the unmanaged memory allocated in the Core.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            // There is no zero-handle guard here, unlike CoreSymbol's destroy path.
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_SymbolAnchor_destroy), Handle);
            CoreRT_SymbolAnchor_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Unregisters all created callbacks. Derived classes will need to call their native destructors.
        /// </summary>
        protected override void DisposeCallbacks() { }
        #endregion Destructors
        #region Static

        /// <summary>
        /// Returns null for a zero handle. Otherwise it makes a fresh wrapper, so two calls with
        /// the same handle give two separate wrappers.
        /// </summary>
        internal static CoreSymbolAnchor PrivateCreateFromHandle(IntPtr handle)
        {
            CoreSymbolAnchor instance = null;
            if (handle != IntPtr.Zero)
            {
                instance = new CoreSymbolAnchor(handle);
            }
            return instance;
        }

        /// <summary>
        /// Skips the zero check, so callers must pass a handle they know is nonzero.
        /// </summary>
        internal static CoreSymbolAnchor PrivateCreateFromHandleInternal_CoreSymbolAnchor(IntPtr handle)
        {
            return new CoreSymbolAnchor(handle);
        }

        #endregion
        #region Constructors
        #region SetRuntimeHandle

        /// <summary>
        /// Chains to the private constructor with a zero handle, then stores the handle returned by
        /// the native create. If an error was reported, Dispose releases any handle that came back
        /// before CheckError throws, so the native object is not left without an owner.
        /// </summary>
        public unsafe CoreSymbolAnchor(double x, double y, CoreSymbolAnchorPlacementMode placementMode) : this(IntPtr.Zero)
        {
            IntPtr handle, err;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_SymbolAnchor_createWithXYPlacementMode), IntPtr.Zero);
            handle = CoreRT_SymbolAnchor_createWithXYPlacementMode(x, y, placementMode, &err);
            InteropTrace.Log.EndNativeCall(callId, handle, err);
            SetHandle(handle);
            if (err != IntPtr.Zero)
            {
                Dispose();
            }

            Interop.CheckError(err);
        }

        #endregion SetRuntimeHandle
        #endregion Constructors

        #region Instance Properties
        /// <summary>
        /// Read from the native object on each access; the getters for X and Y below follow the
        /// same sequence.
        /// </summary>
        public unsafe CoreSymbolAnchorPlacementMode PlacementMode
        {
            get
            {
                IntPtr err;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_SymbolAnchor_getPlacementMode), Handle);
                var result = CoreRT_SymbolAnchor_getPlacementMode(this, &err);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, err);
                GC.KeepAlive(this);
                Interop.CheckError(err);
                return result;
            }
        }

        public unsafe double X
        {
            get
            {
                IntPtr err;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_SymbolAnchor_getX), Handle);
                var result = CoreRT_SymbolAnchor_getX(this, &err);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, err);
                GC.KeepAlive(this);
                Interop.CheckError(err);
                return result;
            }
        }

        public unsafe double Y
        {
            get
            {
                IntPtr err;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_SymbolAnchor_getY), Handle);
                var result = CoreRT_SymbolAnchor_getY(this, &err);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, err);
                GC.KeepAlive(this);
                Interop.CheckError(err);
                return result;
            }
        }
        #endregion
    }
}
