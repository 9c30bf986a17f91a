/*
 * Exposes five string keys that are read from the native runtime library. Nothing is cached, so
 * every property access calls its own imported entry point again. The static constructor runs the
 * runtime environment's first-use hook before any of these native calls can happen. Each getter
 * follows the same steps: zero an error slot, log the start of the call, call native code and
 * convert the returned interop string, log the end, run Interop.CheckError, and return. There is
 * no instance, so no handle is traced and no object has to be kept alive.
 */
using Esri.ArcGISRuntime;
using System;

namespace RuntimeCoreNet.GeneratedWrappers
{
    // <site>
    internal static class CoreLocationSourcePropertiesKeys
    {
        // region - method constructors

        // region sys - static method constructor

        static CoreLocationSourcePropertiesKeys()
        {
            // The language runs a static constructor once, before the first access to any static
            // member, so this hook always fires ahead of the first key lookup through this class.
            Esri.ArcGISRuntime.ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
        }

        // endregion - sys

        // endregion - method constructors

        // region - non-virt methods

        // region imports

         [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_LocationSourcePropertiesKeys_getFloor")]
         private static extern unsafe
             CoreInteropString CoreRT_LocationSourcePropertiesKeys_getFloor(nint* outErrorHandle);

         /// <summary>
         /// All five imports bind to the same native library. ExactSpelling makes the runtime look
         /// up each EntryPoint name exactly as written, without trying suffixed variants. Each
         /// import takes only the error out-pointer because these keys belong to no native object.
         /// </summary>
         [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_LocationSourcePropertiesKeys_getFloorLevelId")]
         private static extern unsafe
             CoreInteropString CoreRT_LocationSourcePropertiesKeys_getFloorLevelId(nint* outErrorHandle);

         [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_LocationSourcePropertiesKeys_getPositionSource")]
         private static extern unsafe
             CoreInteropString CoreRT_LocationSourcePropertiesKeys_getPositionSource(nint* outErrorHandle);

         [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_LocationSourcePropertiesKeys_getSatelliteCount")]
         private static extern unsafe
             CoreInteropString CoreRT_LocationSourcePropertiesKeys_getSatelliteCount(nint* outErrorHandle);

         [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_LocationSourcePropertiesKeys_getTransmitterCount")]
         private static extern unsafe
             CoreInteropString CoreRT_LocationSourcePropertiesKeys_getTransmitterCount(nint* outErrorHandle);

        // endregion imports

        // region sys - static methods

        // region Floor [prop getter]

        public static unsafe string
        Floor
        {
            get
            {
                // Starts at zero so that a zero after the call means the native side wrote no
                // error; Interop.CheckError reads this slot afterwards.
                nint errorInfoHandle
                    = default;
                // IntPtr.Zero is traced as the handle because the property is static and has no
                // native object of its own.
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationSourcePropertiesKeys_getFloor", System.IntPtr.Zero);
                string result
                    
                    = Interop.ConvertString

                    (CoreRT_LocationSourcePropertiesKeys_getFloor
                    (&errorInfoHandle));
                    
                // The end of the call is logged before the error check, so a failing call still
                // appears in the trace together with its error handle.
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
                

                // Unlike the instance getters of the other classes here, no throwOnFailure
                // argument is passed, so the reaction to a reported error rests on the default of
                // Interop.CheckError.
                Interop.CheckError(errorInfoHandle);

                
                // The converted string is returned only after the error check has run; if
                // CheckError throws, the string is discarded.
                return result;

            }
        }

        // endregion

        // region FloorLevelId [prop getter]

        public static unsafe string
        FloorLevelId
        {
            get
            {
                nint errorInfoHandle
                    = default;
                // Same sequence as Floor, using this key's own entry point for the call and for
                // the trace.
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationSourcePropertiesKeys_getFloorLevelId", System.IntPtr.Zero);
                // Every read repeats the native call and the string conversion, so code that reads
                // a key in a loop pays for the interop each time.
                string result
                    
                    = Interop.ConvertString

                    (CoreRT_LocationSourcePropertiesKeys_getFloorLevelId
                    (&errorInfoHandle));
                    
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
                

                // Checked without throwOnFailure, the same as the other keys in this class.
                Interop.CheckError(errorInfoHandle);

                
                return result;

            }
        }

        // endregion

        // region PositionSource [prop getter]

        public static unsafe string
        PositionSource
        {
            get
            {
                nint errorInfoHandle
                    = default;
                // Same sequence as Floor; only the entry point differs.
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationSourcePropertiesKeys_getPositionSource", System.IntPtr.Zero);
                string result
                    
                    = Interop.ConvertString

                    (CoreRT_LocationSourcePropertiesKeys_getPositionSource
                    (&errorInfoHandle));
                    
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
                

                Interop.CheckError(errorInfoHandle);

                
                return result;

            }
        }

        // endregion

        // region SatelliteCount [prop getter]

        public static unsafe string
        SatelliteCount
        {
            get
            {
                nint errorInfoHandle
                    = default;
                // Same sequence as Floor; the key is returned as a string, not as a number.
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationSourcePropertiesKeys_getSatelliteCount", System.IntPtr.Zero);
                string result
                    
                    = Interop.ConvertString

                    (CoreRT_LocationSourcePropertiesKeys_getSatelliteCount
                    (&errorInfoHandle));
                    
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
                

                Interop.CheckError(errorInfoHandle);

                
                return result;

            }
        }

        // endregion

        // region TransmitterCount [prop getter]

        public static unsafe string
        TransmitterCount
        {
            get
            {
                nint errorInfoHandle
                    = default;
                // Same sequence as Floor; this is the last of the five key getters.
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationSourcePropertiesKeys_getTransmitterCount", System.IntPtr.Zero);
                string result
                    
                    = Interop.ConvertString

                    (CoreRT_LocationSourcePropertiesKeys_getTransmitterCount
                    (&errorInfoHandle));
                    
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
                

                // Checked after the trace has ended, as in the other key getters.
                Interop.CheckError(errorInfoHandle);

                
                return result;

            }
        }

        // endregion

        // endregion

        // endregion
    }
    // </site>
}
