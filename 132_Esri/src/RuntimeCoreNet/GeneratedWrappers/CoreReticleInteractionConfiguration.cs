/*
 * Wraps a native reticle interaction configuration object, a set of six on/off switches, behind a
 * managed class that owns the native handle. The public constructor asks the native library to
 * create the object, stores the returned handle and, if an error came back, disposes itself before
 * checking the error. Each property get or set is a single native call that passes the stored
 * handle and a ref error slot, which starts at zero and is checked after the call. Every native
 * call is bracketed by InteropTrace begin and end entries linked by the returned call id. Disposal
 * destroys the native object through PrivateDestroyHandle.
 */
using global::System;
using global::System.ComponentModel;
using global::System.Runtime.InteropServices;
using global::System.Reflection;
using global::Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Managed owner of one native configuration handle; sealed, so the handle constructor,
    /// factories and destroy logic here are the only ways instances are made and torn down.
    /// </summary>
    internal sealed class CoreReticleInteractionConfiguration : CoreWrapperBase
    {
        // Handle methods
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern global::System.IntPtr CoreRT_ReticleInteractionConfiguration_create(ref global::System.IntPtr outErrorHandle);

        /// <summary>
        /// Frees the native object named by thisHandle; used only from PrivateDestroyHandle below.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern void CoreRT_ReticleInteractionConfiguration_destroy(global::System.IntPtr thisHandle, ref global::System.IntPtr outErrorHandle);

        // Getter methods
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern sbyte CoreRT_ReticleInteractionConfiguration_getAllowDeletingSelectedElement(global::System.IntPtr thisHandle, ref global::System.IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern sbyte CoreRT_ReticleInteractionConfiguration_getAllowMidVertexSelection(global::System.IntPtr thisHandle, ref global::System.IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern sbyte CoreRT_ReticleInteractionConfiguration_getAllowMovingSelectedElement(global::System.IntPtr thisHandle, ref global::System.IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern sbyte CoreRT_ReticleInteractionConfiguration_getAllowPartCreation(global::System.IntPtr thisHandle, ref global::System.IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern sbyte CoreRT_ReticleInteractionConfiguration_getAllowVertexCreation(global::System.IntPtr thisHandle, ref global::System.IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern sbyte CoreRT_ReticleInteractionConfiguration_getAllowVertexSelection(global::System.IntPtr thisHandle, ref global::System.IntPtr outErrorHandle);

        // Setter methods
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern void CoreRT_ReticleInteractionConfiguration_setAllowDeletingSelectedElement(global::System.IntPtr thisHandle, sbyte value, ref global::System.IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern void CoreRT_ReticleInteractionConfiguration_setAllowMidVertexSelection(global::System.IntPtr thisHandle, sbyte value, ref global::System.IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern void CoreRT_ReticleInteractionConfiguration_setAllowMovingSelectedElement(global::System.IntPtr thisHandle, sbyte value, ref global::System.IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern void CoreRT_ReticleInteractionConfiguration_setAllowPartCreation(global::System.IntPtr thisHandle, sbyte value, ref global::System.IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern void CoreRT_ReticleInteractionConfiguration_setAllowVertexCreation(global::System.IntPtr thisHandle, sbyte value, ref global::System.IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern void CoreRT_ReticleInteractionConfiguration_setAllowVertexSelection(global::System.IntPtr thisHandle, sbyte value, ref global::System.IntPtr outErrorHandle);
        // Handle-based Constructor
        private CoreReticleInteractionConfiguration(global::System.IntPtr handle) : base(handle) { }

        // IDisposable support
        protected override unsafe void PrivateDestroyHandle(global::System.IntPtr* errorInfoHandle)
        {
            // The trace entry records the handle before the native object is destroyed, so the log
            // ties the destroy call to the handle being released.
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ReticleInteractionConfiguration_destroy", this.Handle);
            // The error slot is the caller's own variable, reached through the pointer, so any
            // error from the native destroy lands where the caller reads it.
            CoreRT_ReticleInteractionConfiguration_destroy(this, ref *errorInfoHandle);
            // Logged after the native call returns, so a trace showing HandleDestroyed means the
            // destroy call has completed.
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.HandleDestroyed(callId, this.Handle);
        }

        /// <summary>
        /// Empty because this wrapper registers no native callbacks, so disposal has nothing to
        /// unhook.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        // Handle-based Factory
        internal static CoreReticleInteractionConfiguration PrivateCreateFromHandle(global::System.IntPtr handle)
        {
            CoreReticleInteractionConfiguration retVal = null;
            // A zero handle yields null rather than a wrapper around nothing, so callers such as a
            // configuration getter can return null when the native side has no object.
            if (handle != global::System.IntPtr.Zero)
            {
                retVal = new CoreReticleInteractionConfiguration(handle);
            }
            return retVal;
        }

        // Shim for the Factory
        internal static CoreReticleInteractionConfiguration PrivateCreateFromHandleInternal_CoreReticleInteractionConfiguration(global::System.IntPtr handle)
        {
            // Unlike PrivateCreateFromHandle, this wraps the handle even when it is zero.
            return new CoreReticleInteractionConfiguration(handle);
        }

        
        /// <summary>
        /// Chains to the handle constructor with a zero handle so the base starts with no handle;
        /// the real handle is attached by SetHandle after the native create call.
        /// </summary>
        public CoreReticleInteractionConfiguration() : this(global::System.IntPtr.Zero)
        {
            global::System.IntPtr result = global::System.IntPtr.Zero;
            global::System.IntPtr errorHandle = global::System.IntPtr.Zero;
            // invoke native method
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ReticleInteractionConfiguration_create", global::System.IntPtr.Zero);
            // errorHandle must start at zero, because a non-zero value after the call is how
            // failure is detected.
            result = CoreRT_ReticleInteractionConfiguration_create(ref errorHandle);
            // The new handle is passed to the trace so the log can match this create to later
            // calls on the same handle.
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            // setting our handle
            SetHandle(result);
            // Constructor was unsuccessful
            if (errorHandle != global::System.IntPtr.Zero)
            {
                // The handle is set before this check, so disposing here can tear down whatever
                // the failed create returned before the error is reported below.
                Dispose();
            }
            // Check for error information after invoking native method
            Interop.CheckError(errorHandle);
        }
        /// <summary>
        /// Reads and writes the flag on the native object; the value is not cached, so each access
        /// is a native call.
        /// </summary>
        public bool AllowDeletingSelectedElement
        {
            get
            {
                global::System.IntPtr errorHandle = global::System.IntPtr.Zero;
                // invoke native method
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ReticleInteractionConfiguration_getAllowDeletingSelectedElement", this.Handle);
                // The byte is compared with zero, so for example 1 gives true, -1 gives true and 0
                // gives false.
                bool result = (CoreRT_ReticleInteractionConfiguration_getAllowDeletingSelectedElement(this, ref errorHandle) != 0);
                // Zero is traced as the result because this call returns a flag, not a handle.
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, errorHandle);

                // Keeps this wrapper reachable until the native call has returned, so it cannot be
                // collected while native code is still using its handle.
                GC.KeepAlive(this);

                // Check for error information after invoking native method
                Interop.CheckError(errorHandle);

                return result;
            }
			set
			{
                global::System.IntPtr errorHandle = global::System.IntPtr.Zero;
			    // invoke native method
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ReticleInteractionConfiguration_setAllowDeletingSelectedElement", this.Handle);
                // true is sent as 1 and false as 0.
                CoreRT_ReticleInteractionConfiguration_setAllowDeletingSelectedElement(this, (sbyte)(value == false ? 0 : 1), ref errorHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, errorHandle);

                // As in the getter, holds the wrapper alive across the native setter call.
                GC.KeepAlive(this);

                // Check for error information after invoking native method
                Interop.CheckError(errorHandle);
			}			
        }
        /// <summary>
        /// Same get/set pattern as AllowDeletingSelectedElement, bound to the native mid-vertex
        /// selection flag.
        /// </summary>
        public bool AllowMidVertexSelection
        {
            get
            {
                global::System.IntPtr errorHandle = global::System.IntPtr.Zero;
                // invoke native method
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ReticleInteractionConfiguration_getAllowMidVertexSelection", this.Handle);
                // A non-zero byte from the native call becomes true.
                bool result = (CoreRT_ReticleInteractionConfiguration_getAllowMidVertexSelection(this, ref errorHandle) != 0);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, errorHandle);

                GC.KeepAlive(this);

                // Check for error information after invoking native method
                Interop.CheckError(errorHandle);

                return result;
            }
			set
			{
                global::System.IntPtr errorHandle = global::System.IntPtr.Zero;
			    // invoke native method
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ReticleInteractionConfiguration_setAllowMidVertexSelection", this.Handle);
                // Sends 1 for true and 0 for false.
                CoreRT_ReticleInteractionConfiguration_setAllowMidVertexSelection(this, (sbyte)(value == false ? 0 : 1), ref errorHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, errorHandle);

                GC.KeepAlive(this);

                // Check for error information after invoking native method
                Interop.CheckError(errorHandle);
			}			
        }
        /// <summary>
        /// Same get/set pattern, bound to the native moving-selected-element flag.
        /// </summary>
        public bool AllowMovingSelectedElement
        {
            get
            {
                global::System.IntPtr errorHandle = global::System.IntPtr.Zero;
                // invoke native method
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ReticleInteractionConfiguration_getAllowMovingSelectedElement", this.Handle);
                // A non-zero byte becomes true.
                bool result = (CoreRT_ReticleInteractionConfiguration_getAllowMovingSelectedElement(this, ref errorHandle) != 0);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, errorHandle);

                GC.KeepAlive(this);

                // Check for error information after invoking native method
                Interop.CheckError(errorHandle);

                return result;
            }
			set
			{
                global::System.IntPtr errorHandle = global::System.IntPtr.Zero;
			    // invoke native method
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ReticleInteractionConfiguration_setAllowMovingSelectedElement", this.Handle);
                // Sends 1 for true and 0 for false.
                CoreRT_ReticleInteractionConfiguration_setAllowMovingSelectedElement(this, (sbyte)(value == false ? 0 : 1), ref errorHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, errorHandle);

                GC.KeepAlive(this);

                // Check for error information after invoking native method
                Interop.CheckError(errorHandle);
			}			
        }
        /// <summary>
        /// Same get/set pattern, bound to the native part creation flag.
        /// </summary>
        public bool AllowPartCreation
        {
            get
            {
                global::System.IntPtr errorHandle = global::System.IntPtr.Zero;
                // invoke native method
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ReticleInteractionConfiguration_getAllowPartCreation", this.Handle);
                // A non-zero byte becomes true.
                bool result = (CoreRT_ReticleInteractionConfiguration_getAllowPartCreation(this, ref errorHandle) != 0);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, errorHandle);

                GC.KeepAlive(this);

                // Check for error information after invoking native method
                Interop.CheckError(errorHandle);

                return result;
            }
			set
			{
                global::System.IntPtr errorHandle = global::System.IntPtr.Zero;
			    // invoke native method
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ReticleInteractionConfiguration_setAllowPartCreation", this.Handle);
                // Sends 1 for true and 0 for false.
                CoreRT_ReticleInteractionConfiguration_setAllowPartCreation(this, (sbyte)(value == false ? 0 : 1), ref errorHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, errorHandle);

                GC.KeepAlive(this);

                // Check for error information after invoking native method
                Interop.CheckError(errorHandle);
			}			
        }
        /// <summary>
        /// Same get/set pattern, bound to the native vertex creation flag.
        /// </summary>
        public bool AllowVertexCreation
        {
            get
            {
                global::System.IntPtr errorHandle = global::System.IntPtr.Zero;
                // invoke native method
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ReticleInteractionConfiguration_getAllowVertexCreation", this.Handle);
                // A non-zero byte becomes true.
                bool result = (CoreRT_ReticleInteractionConfiguration_getAllowVertexCreation(this, ref errorHandle) != 0);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, errorHandle);

                GC.KeepAlive(this);

                // Check for error information after invoking native method
                Interop.CheckError(errorHandle);

                return result;
            }
			set
			{
                global::System.IntPtr errorHandle = global::System.IntPtr.Zero;
			    // invoke native method
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ReticleInteractionConfiguration_setAllowVertexCreation", this.Handle);
                // Sends 1 for true and 0 for false.
                CoreRT_ReticleInteractionConfiguration_setAllowVertexCreation(this, (sbyte)(value == false ? 0 : 1), ref errorHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, errorHandle);

                GC.KeepAlive(this);

                // Check for error information after invoking native method
                Interop.CheckError(errorHandle);
			}			
        }
        /// <summary>
        /// Same get/set pattern, bound to the native vertex selection flag.
        /// </summary>
        public bool AllowVertexSelection
        {
            get
            {
                global::System.IntPtr errorHandle = global::System.IntPtr.Zero;
                // invoke native method
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ReticleInteractionConfiguration_getAllowVertexSelection", this.Handle);
                // A non-zero byte becomes true.
                bool result = (CoreRT_ReticleInteractionConfiguration_getAllowVertexSelection(this, ref errorHandle) != 0);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, errorHandle);

                GC.KeepAlive(this);

                // Check for error information after invoking native method
                Interop.CheckError(errorHandle);

                return result;
            }
			set
			{
                global::System.IntPtr errorHandle = global::System.IntPtr.Zero;
			    // invoke native method
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ReticleInteractionConfiguration_setAllowVertexSelection", this.Handle);
                // Sends 1 for true and 0 for false.
                CoreRT_ReticleInteractionConfiguration_setAllowVertexSelection(this, (sbyte)(value == false ? 0 : 1), ref errorHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, errorHandle);

                // Keeps the wrapper alive until the native setter has finished with its handle.
                GC.KeepAlive(this);

                // Check for error information after invoking native method
                Interop.CheckError(errorHandle);
			}			
        }
    }
}
