/*
 * Wraps a native reticle vertex tool, creating it through the native library and exposing its
 * interaction configuration as a property. Creation follows the same pattern as the configuration
 * wrapper: the handle is stored first, and the object is disposed if the native create reported an
 * error. Reading Configuration wraps the returned native handle in a new
 * CoreReticleInteractionConfiguration each time, or yields null for a zero handle. Writing it
 * passes the configuration wrapper's handle to the native tool.
 */
using global::System;
using global::System.ComponentModel;
using global::System.Runtime.InteropServices;
using global::System.Reflection;
using global::Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Derives from CoreReticleTool, which receives the handle through the base constructor call.
    /// </summary>
    internal sealed class CoreReticleVertexTool : CoreReticleTool
    {
        // Handle methods
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern global::System.IntPtr CoreRT_ReticleVertexTool_create(ref global::System.IntPtr outErrorHandle);

        // Getter methods
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern global::System.IntPtr CoreRT_ReticleVertexTool_getConfiguration(global::System.IntPtr thisHandle, ref global::System.IntPtr outErrorHandle);

        // Setter methods
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern void CoreRT_ReticleVertexTool_setConfiguration(global::System.IntPtr thisHandle, global::System.IntPtr value, ref global::System.IntPtr outErrorHandle);
        // Handle-based Constructor
        private CoreReticleVertexTool(global::System.IntPtr handle) : base(handle) { }

        // Handle-based Factory
        internal static CoreReticleVertexTool PrivateCreateFromHandle(global::System.IntPtr handle)
        {
            // A zero handle yields null instead of a wrapper.
            CoreReticleVertexTool retVal = null;
            if (handle != global::System.IntPtr.Zero)
            {
                retVal = new CoreReticleVertexTool(handle);
            }
            return retVal;
        }

        // Shim for the Factory
        internal static CoreReticleVertexTool PrivateCreateFromHandleInternal_CoreReticleVertexTool(global::System.IntPtr handle)
        {
            // Wraps the handle without the zero check that PrivateCreateFromHandle applies.
            return new CoreReticleVertexTool(handle);
        }

        
        /// <summary>
        /// Starts with a zero handle and attaches the native one after the create call succeeds or
        /// fails.
        /// </summary>
        public CoreReticleVertexTool() : this(global::System.IntPtr.Zero)
        {
            global::System.IntPtr result = global::System.IntPtr.Zero;
            global::System.IntPtr errorHandle = global::System.IntPtr.Zero;
            // invoke native method
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ReticleVertexTool_create", global::System.IntPtr.Zero);
            result = CoreRT_ReticleVertexTool_create(ref errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            // setting our handle
            SetHandle(result);
            // Constructor was unsuccessful
            if (errorHandle != global::System.IntPtr.Zero)
            {
                // The handle is already stored, so disposing here can release whatever the failed
                // create returned before the error check.
                Dispose();
            }
            // Check for error information after invoking native method
            Interop.CheckError(errorHandle);
        }
        public CoreReticleInteractionConfiguration Configuration
        {
            get
            {
                global::System.IntPtr errorHandle = global::System.IntPtr.Zero;
                // invoke native method
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ReticleVertexTool_getConfiguration", this.Handle);
                // The returned handle is traced as the result so later calls on the configuration
                // can be matched to it.
                global::System.IntPtr result = CoreRT_ReticleVertexTool_getConfiguration(this, ref errorHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
                // Builds a fresh wrapper on every read, so two reads give two distinct managed
                // objects; a zero handle gives null.
                var retVal = CoreReticleInteractionConfiguration.PrivateCreateFromHandle(result);

                GC.KeepAlive(this);

                // Check for error information after invoking native method
                Interop.CheckError(errorHandle);

                return retVal;

            }
			set
			{
                global::System.IntPtr errorHandle = global::System.IntPtr.Zero;
			    // invoke native method
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ReticleVertexTool_setConfiguration", this.Handle);
                // The configuration wrapper is handed to the native setter in place of a raw
                // handle.
                CoreRT_ReticleVertexTool_setConfiguration(this, value, ref errorHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, errorHandle);

                GC.KeepAlive(this);
                // Both the tool and the configuration are held alive until the native setter
                // returns, so neither can be collected while their handles are in use.
                GC.KeepAlive(value);

                // Check for error information after invoking native method
                Interop.CheckError(errorHandle);
			}			
        }
    }
}
