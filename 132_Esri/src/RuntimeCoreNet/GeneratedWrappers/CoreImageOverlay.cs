/*
 * Wraps a native image overlay, which holds an image frame together with a visibility flag and an
 * opacity. Construction creates the native overlay either empty or around an existing
 * CoreImageFrame; the handle is installed only after the native call, and the wrapper is disposed
 * if an error came back. Each property forwards to a native getter or setter in the same sequence:
 * trace the start, call native with an error out-parameter, trace the end, keep the involved
 * wrappers reachable, then hand the error to Interop.CheckError. No value is cached on the managed
 * side, and no native callbacks are registered.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Win32;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed unsafe partial class CoreImageOverlay : CoreWrapperBase
    {
        #region Native Method stubs

        /// <summary>
        /// These stubs take only handles, one-byte bools and floats, each ending with the error
        /// out-parameter that callers check after the call.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ImageOverlay_create")]
        private static partial IntPtr CoreRT_ImageOverlay_create(IntPtr* outErrorHandle);
        
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ImageOverlay_createWithImageFrame")]
        private static partial IntPtr CoreRT_ImageOverlay_createWithImageFrame(IntPtr imageFrame, IntPtr* outErrorHandle);
        
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ImageOverlay_destroy")]
        private static partial void CoreRT_ImageOverlay_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);
        
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ImageOverlay_getExtent")]
        private static partial IntPtr CoreRT_ImageOverlay_getExtent(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ImageOverlay_getImageFrame")]
        private static partial IntPtr CoreRT_ImageOverlay_getImageFrame(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The native bool is a single byte; MarshalAs I1 reads that byte as true or false, and the
        /// setter stub passes its value the same way.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ImageOverlay_getIsVisible")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static partial bool CoreRT_ImageOverlay_getIsVisible(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ImageOverlay_getOpacity")]
        private static partial float CoreRT_ImageOverlay_getOpacity(IntPtr thisHandle, IntPtr* outErrorHandle);
        
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ImageOverlay_setImageFrame")]
        private static partial void CoreRT_ImageOverlay_setImageFrame(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ImageOverlay_setIsVisible")]
        private static partial void CoreRT_ImageOverlay_setIsVisible(IntPtr thisHandle, [MarshalAs(UnmanagedType.I1)] bool value, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ImageOverlay_setOpacity")]
        private static partial void CoreRT_ImageOverlay_setOpacity(IntPtr thisHandle, float value, IntPtr* outErrorHandle);
        #endregion // Native Method stubs

        #region Constructors & Finalizer

        /// <summary>
        /// Create a C# instance object wrapper around an existing native object handle (created by CoreRT).
        /// </summary>
        private CoreImageOverlay(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Destroys the native overlay and traces it; the caller supplies errorInfoHandle and is
        /// left to inspect it.
        /// </summary>
        protected override void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImageOverlay_destroy", Handle);
            CoreRT_ImageOverlay_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Empty because the overlay registers no native callbacks, so there is no GCHandle or
        /// listener to release.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }
        #endregion // Constructors & Finalizer

        #region Internal static methods

        /// <summary>
        /// Returns null for a zero handle, so callers can map an absent native overlay to null.
        /// </summary>
        internal static CoreImageOverlay? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreImageOverlay? retVal = null;

            if (handle != IntPtr.Zero)
                retVal = new CoreImageOverlay(handle);

            return retVal;
        }

        /// <summary>
        /// Wraps any handle, zero included.
        /// </summary>
        internal static CoreImageOverlay PrivateCreateFromHandleInternal_CoreImageOverlay(IntPtr handle)
        {
            CoreImageOverlay retVal = new CoreImageOverlay(handle);
            return retVal;
        }

        #endregion // Internal static methods


        #region Properties

        /// <summary>
        /// Create an image overlay.
        /// </summary>
        public CoreImageOverlay()
            : this(IntPtr.Zero)
        {
            // The chained constructor leaves the handle unset until the native create returns; on
            // error the wrapper is disposed before the error reaches Interop.CheckError.
            IntPtr __outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImageOverlay_create", IntPtr.Zero);
            var __retVal = CoreRT_ImageOverlay_create(&__outErrorHandle);
            
            InteropTrace.Log.EndNativeCall(callId, __retVal, __outErrorHandle);
            this.SetHandle(__retVal);
            if (__outErrorHandle != IntPtr.Zero) {
                Dispose();
            }
            Interop.CheckError(__outErrorHandle);
        }

        /// <summary>
        /// Create an image overlay with the frame.
        /// </summary>
        public CoreImageOverlay(CoreImageFrame imageFrame)
            : this(IntPtr.Zero)
        {
            IntPtr __outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImageOverlay_createWithImageFrame", IntPtr.Zero);
            var __retVal = CoreRT_ImageOverlay_createWithImageFrame(imageFrame, &__outErrorHandle);
            // Only the frame's handle reaches native, so KeepAlive holds the frame wrapper
            // reachable until the call has returned.
            GC.KeepAlive(imageFrame);
            
            InteropTrace.Log.EndNativeCall(callId, __retVal, __outErrorHandle);
            this.SetHandle(__retVal);
            if (__outErrorHandle != IntPtr.Zero) {
                Dispose();
            }
            Interop.CheckError(__outErrorHandle);
        }

        /// <summary>
        /// Gets the extent of the image overlay.
        /// </summary>
        public CoreEnvelope Extent
        {
            get
            {
                IntPtr __outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImageOverlay_getExtent", Handle);
                IntPtr __retVal_handle = CoreRT_ImageOverlay_getExtent(this, &__outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, __retVal_handle, __outErrorHandle);
                // Each read builds a new CoreEnvelope wrapper around the returned handle.
                CoreEnvelope __retVal = CoreEnvelope.PrivateCreateFromHandle(__retVal_handle)!;
                GC.KeepAlive(this);
                
                Interop.CheckError(__outErrorHandle);
                return __retVal;
            }
        }

        /// <summary>
        /// Gets or sets the image overlay frame.
        /// </summary>
        public CoreImageFrame ImageFrame
        {
            get
            {
                IntPtr __outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImageOverlay_getImageFrame", Handle);
                IntPtr __retVal_handle = CoreRT_ImageOverlay_getImageFrame(this, &__outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, __retVal_handle, __outErrorHandle);
                // Each read wraps the returned handle in a new CoreImageFrame, so two reads never
                // give the same managed object.
                CoreImageFrame __retVal = CoreImageFrame.PrivateCreateFromHandle(__retVal_handle)!;
                GC.KeepAlive(this);
                
                Interop.CheckError(__outErrorHandle);
                return __retVal;
            }
            set
            {
                IntPtr __outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImageOverlay_setImageFrame", Handle);
                CoreRT_ImageOverlay_setImageFrame(this, value, &__outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle);
                GC.KeepAlive(this);
                // Both wrappers are kept reachable until native has returned, since only their
                // handles were passed.
                GC.KeepAlive(value);
                
                Interop.CheckError(__outErrorHandle);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to draw the image overlay.
        /// </summary>
        public bool IsVisible
        {
            get
            {
                IntPtr __outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImageOverlay_getIsVisible", Handle);
                bool __retVal = CoreRT_ImageOverlay_getIsVisible(this, &__outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle);
                GC.KeepAlive(this);
                
                Interop.CheckError(__outErrorHandle);
                return __retVal;
            }
            set
            {
                IntPtr __outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImageOverlay_setIsVisible", Handle);
                CoreRT_ImageOverlay_setIsVisible(this, value, &__outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle);
                GC.KeepAlive(this);
                
                Interop.CheckError(__outErrorHandle);
            }
        }

        /// <summary>
        /// Gets or sets the opacity of the image overlay.
        /// </summary>
        public float Opacity
        {
            get
            {
                IntPtr __outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImageOverlay_getOpacity", Handle);
                float __retVal = CoreRT_ImageOverlay_getOpacity(this, &__outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle);
                GC.KeepAlive(this);
                
                Interop.CheckError(__outErrorHandle);
                return __retVal;
            }
            set
            {
                IntPtr __outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImageOverlay_setOpacity", Handle);
                // The value is passed through unchanged; this wrapper applies no range check of
                // its own.
                CoreRT_ImageOverlay_setOpacity(this, value, &__outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle);
                GC.KeepAlive(this);
                
                Interop.CheckError(__outErrorHandle);
            }
        }
        #endregion // Properties

    }
} // RuntimeCoreNet.GeneratedWrappers
