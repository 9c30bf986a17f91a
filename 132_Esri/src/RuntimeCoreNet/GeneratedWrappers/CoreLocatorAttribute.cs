/*
 * Wraps a native locator attribute handle and exposes its display name, name, required flag and
 * element type as read-only properties, each read through one native call. The static factories
 * are the only way to create wrappers; the one that checks for zero maps a zero handle to null.
 * PrivateDestroyHandle releases the native object through its destroy entry point. Every getter
 * zeroes an error slot, logs the call, reads the value, logs the end, keeps the wrapper reachable
 * past the native call, and then checks the error with throwOnFailure set.
 */
using Esri.ArcGISRuntime;
using System;

namespace RuntimeCoreNet.GeneratedWrappers
{
    // <site>
    internal sealed class CoreLocatorAttribute : CoreWrapperBase
    {
        private CoreLocatorAttribute(nint handle) : base(handle)
        {
        }

        /// <summary>
        /// A zero handle gives null. Any other handle gets a fresh wrapper, so two calls with the
        /// same handle return two distinct wrapper objects around it.
        /// </summary>
        internal static CoreLocatorAttribute PrivateCreateFromHandle(nint handle)
        {
            CoreLocatorAttribute result = null;
            if (handle != System.IntPtr.Zero)
            {
                result = new CoreLocatorAttribute(handle);
            }

            return result;
        }

        /// <summary>
        /// No zero check, so a zero handle still produces a wrapper.
        /// </summary>
        internal static CoreLocatorAttribute PrivateCreateFromHandleInternal_CoreLocatorAttribute(nint handle)
        {
            return new CoreLocatorAttribute(handle);
        }

        // region - method constructors

        // endregion - method constructors

        // region - non-virt methods

        // region imports

         [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_LocatorAttribute_destroy")]
         private static extern unsafe
             void CoreRT_LocatorAttribute_destroy(nint thisHandle, nint* outErrorHandle);

         [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_LocatorAttribute_getDisplayName")]
         private static extern unsafe
             CoreInteropString CoreRT_LocatorAttribute_getDisplayName(nint thisHandle, nint* outErrorHandle);

         [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_LocatorAttribute_getName")]
         private static extern unsafe
             CoreInteropString CoreRT_LocatorAttribute_getName(nint thisHandle, nint* outErrorHandle);

         /// <summary>
         /// The flag crosses the boundary as a signed byte instead of a bool; the Required getter
         /// turns it into a bool.
         /// </summary>
         [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_LocatorAttribute_getRequired")]
         private static extern unsafe
             sbyte CoreRT_LocatorAttribute_getRequired(nint thisHandle, nint* outErrorHandle);

         /// <summary>
         /// The element type comes back directly as the enum.
         /// </summary>
         [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_LocatorAttribute_getType")]
         private static extern unsafe
             CoreElementType CoreRT_LocatorAttribute_getType(nint thisHandle, nint* outErrorHandle);

        // endregion imports

        // region - DestroyHandle

        protected override unsafe void PrivateDestroyHandle(global::System.IntPtr* errorInfoHandle)
        {
            // The instance handle is traced before it is passed to the destroy call.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocatorAttribute_destroy", Handle);
            CoreRT_LocatorAttribute_destroy((nint)this, errorInfoHandle);
            // HandleDestroyed records the release; any error is left in the caller's slot for the
            // caller to check.
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        // endregion

        // region - DisposeCallbacks

        protected override void DisposeCallbacks()
        {
        }

        // endregion
        

        // region prop getters

        // region DisplayName [prop getter]

        public unsafe string
        DisplayName
        {
            get
            {
                nint errorInfoHandle
                    = default;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocatorAttribute_getDisplayName", Handle);
                // Interop.ConvertString turns the native string into a managed one before the
                // error check runs.
                string result
                    
                    = Interop.ConvertString

                    (CoreRT_LocatorAttribute_getDisplayName
                    ((nint)this, &errorInfoHandle));
                    
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
                // Keeps this wrapper reachable until the native getter has returned, so its handle
                // stays valid during the call.
                GC.KeepAlive(this);

                Interop.CheckError(errorInfoHandle, throwOnFailure: true);

                
                return result;

            }
        }

        // endregion

        // region Name [prop getter]

        public unsafe string
        Name
        {
            get
            {
                nint errorInfoHandle
                    = default;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocatorAttribute_getName", Handle);
                // Read the same way as DisplayName, through a separate entry point.
                string result
                    
                    = Interop.ConvertString

                    (CoreRT_LocatorAttribute_getName
                    ((nint)this, &errorInfoHandle));
                    
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);

                Interop.CheckError(errorInfoHandle, throwOnFailure: true);

                
                return result;

            }
        }

        // endregion

        // region Required [prop getter]

        public unsafe bool
        Required
        {
            get
            {
                nint errorInfoHandle
                    = default;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocatorAttribute_getRequired", Handle);
                // Any nonzero byte counts as true, so 1 and -1 both give true and only 0 gives
                // false.
                bool result
                    
                    = CoreRT_LocatorAttribute_getRequired
                    ((nint)this, &errorInfoHandle) != 0;
                    
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);

                Interop.CheckError(errorInfoHandle, throwOnFailure: true);

                
                return result;

            }
        }

        // endregion

        // region Type [prop getter]

        internal unsafe CoreElementType
        Type
        {
            // Unlike the other getters this property is internal, so the element type can be read
            // only inside the assembly.
            get
            {
                nint errorInfoHandle
                    = default;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocatorAttribute_getType", Handle);
                CoreElementType result
                    
                    = CoreRT_LocatorAttribute_getType
                    ((nint)this, &errorInfoHandle);
                    
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);

                // Checked last, so the trace and the keep-alive happen even when this throws.
                Interop.CheckError(errorInfoHandle, throwOnFailure: true);

                
                return result;

            }
        }

        // endregion

        // endregion

        // endregion - non-virt methods
    }
    // </site>
}
