/*
 * Managed wrapper over the native transformation catalog functions in RuntimeCoreNet200_8_2.dll.
 * Every member follows one sequence: open a trace entry, call the native entry point with the
 * address of a local error handle, wrap the returned string or pointer in a managed value, close
 * the trace, keep the managed arguments reachable, and finally pass the error handle to
 * Interop.CheckError. The property reads and writes the native projection engine directory. The
 * method overloads ask the native side for one datum transformation, or an array of them, between
 * two spatial references, optionally narrowed by an area of interest and a flag to ignore vertical
 * components.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal static class CoreTransformationCatalog
    {

        /// <summary>
        /// A static constructor runs before the first access to any static member, so the
        /// environment hook always runs before any native entry point here is invoked.
        /// </summary>
        static CoreTransformationCatalog()
        {
            Esri.ArcGISRuntime.ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
        }

        /// <summary>
        /// The native getter returns a CoreInteropString rather than a raw pointer; the property
        /// converts it to a managed string with Interop.ConvertString.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TransformationCatalog_getProjectionEngineDirectory", ExactSpelling = true)]
        private extern static unsafe CoreInteropString CoreRT_TransformationCatalog_getProjectionEngineDirectory(IntPtr* outErrorHandle);

        /// <summary>
        /// The string is marshalled as UTF-8 and may be null, as the nullable annotation allows.
        /// Unlike the other imports, this declaration is internal rather than private.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TransformationCatalog_setProjectionEngineDirectory", ExactSpelling = true)]
        extern internal static unsafe void CoreRT_TransformationCatalog_setProjectionEngineDirectory([MarshalAs(UnmanagedType.LPUTF8Str)] string? __value_native, IntPtr* __outErrorHandle_native);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TransformationCatalog_getTransformation", ExactSpelling = true)]
        private extern static unsafe IntPtr CoreRT_TransformationCatalog_getTransformation(IntPtr inputSpatialReference, IntPtr outputSpatialReference, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TransformationCatalog_getTransformationWithAreaOfInterest", ExactSpelling = true)]
        private extern static unsafe IntPtr CoreRT_TransformationCatalog_getTransformationWithAreaOfInterest(IntPtr inputSpatialReference, IntPtr outputSpatialReference, IntPtr areaOfInterest, IntPtr* outErrorHandle);

        /// <summary>
        /// The boolean crosses the boundary as a one-byte sbyte, not as a marshalled bool, so the
        /// caller must convert it explicitly.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TransformationCatalog_getTransformationWithAreaOfInterestAndIgnoreVertical", ExactSpelling = true)]
        private extern static unsafe IntPtr CoreRT_TransformationCatalog_getTransformationWithAreaOfInterestAndIgnoreVertical(IntPtr inputSpatialReference, IntPtr outputSpatialReference, IntPtr areaOfInterest, sbyte ignoreVertical, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TransformationCatalog_getTransformationsBySuitability", ExactSpelling = true)]
        private extern static unsafe IntPtr CoreRT_TransformationCatalog_getTransformationsBySuitability(IntPtr inputSpatialReference, IntPtr outputSpatialReference, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TransformationCatalog_getTransformationsBySuitabilityWithAreaOfInterest", ExactSpelling = true)]
        private extern static unsafe IntPtr CoreRT_TransformationCatalog_getTransformationsBySuitabilityWithAreaOfInterest(IntPtr inputSpatialReference, IntPtr outputSpatialReference, IntPtr areaOfInterest, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TransformationCatalog_getTransformationsBySuitabilityWithAreaOfInterestAndIgnoreVertical", ExactSpelling = true)]
        private extern static unsafe IntPtr CoreRT_TransformationCatalog_getTransformationsBySuitabilityWithAreaOfInterestAndIgnoreVertical(IntPtr inputSpatialReference, IntPtr outputSpatialReference, IntPtr areaOfInterest, sbyte ignoreVertical, IntPtr* outErrorHandle);

        /// <summary>
        /// Static property with no instance handle, so both accessors pass IntPtr.Zero as the trace
        /// instance.
        /// </summary>
        public static unsafe string ProjectionEngineDirectory
        {
            get
            {
                // Left unassigned on purpose; its address is handed to the native call, which
                // writes the error handle into it.
                IntPtr errorHandle;
                // The id returned here pairs this call with the matching EndNativeCall below.
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TransformationCatalog_getProjectionEngineDirectory", IntPtr.Zero);
                var __result_native = CoreRT_TransformationCatalog_getProjectionEngineDirectory(&errorHandle);
                // The string is converted before the trace ends and before the error check, so
                // conversion happens even when the native side reports an error.
                var __result_netPtr = Interop.ConvertString(__result_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                // The error check comes after EndNativeCall so the trace records the error handle
                // even if CheckError does not return normally.
                Interop.CheckError(errorHandle, true);
                return __result_netPtr;
            }
            set
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TransformationCatalog_setProjectionEngineDirectory", IntPtr.Zero);
                // Interop.PassStringToCore prepares the value before the marshaller encodes it as
                // UTF-8 for the native setter.
                CoreRT_TransformationCatalog_setProjectionEngineDirectory(Interop.PassStringToCore(value), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                Interop.CheckError(errorHandle, true);
            }
        }

        /// <summary>
        /// Overload without an area of interest; the native side picks the transformation from the
        /// two spatial references alone.
        /// </summary>
        public static unsafe CoreDatumTransformation GetTransformation(CoreSpatialReference inputSpatialReference, CoreSpatialReference outputSpatialReference)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TransformationCatalog_getTransformation", IntPtr.Zero);
            // Only raw handles, obtained through the explicit IntPtr casts, reach native code; the
            // managed wrapper objects themselves are not passed.
            var __result_native = CoreRT_TransformationCatalog_getTransformation((IntPtr)inputSpatialReference, (IntPtr)outputSpatialReference, &errorHandle);
            // Unlike the property, the native result pointer is passed to the trace so the log
            // shows what came back.
            InteropTrace.Log.EndNativeCall(callId, __result_native, errorHandle);
            // The raw result is wrapped before the error check, so the handle already has a
            // managed wrapper when CheckError runs.
            var __result_netPtr = CoreDatumTransformation.PrivateCreateFromHandle(__result_native);
            // Because only raw handles were passed, these calls keep the argument wrappers
            // reachable until the native call and the wrapping have finished, so the garbage
            // collector cannot treat them as unreachable mid-call.
            GC.KeepAlive(inputSpatialReference);
            GC.KeepAlive(outputSpatialReference);
            Interop.CheckError(errorHandle, true);
            return __result_netPtr;
        }

        /// <summary>
        /// Same sequence as the two-argument overload, with the envelope handle added as a third
        /// input.
        /// </summary>
        public static unsafe CoreDatumTransformation GetTransformation(CoreSpatialReference inputSpatialReference, CoreSpatialReference outputSpatialReference, CoreEnvelope areaOfInterest)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TransformationCatalog_getTransformationWithAreaOfInterest", IntPtr.Zero);
            var __result_native = CoreRT_TransformationCatalog_getTransformationWithAreaOfInterest((IntPtr)inputSpatialReference, (IntPtr)outputSpatialReference, (IntPtr)areaOfInterest, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __result_native, errorHandle);
            var __result_netPtr = CoreDatumTransformation.PrivateCreateFromHandle(__result_native);
            GC.KeepAlive(inputSpatialReference);
            GC.KeepAlive(outputSpatialReference);
            // The envelope is held alive for the same reason as the two spatial references.
            GC.KeepAlive(areaOfInterest);
            Interop.CheckError(errorHandle, true);
            return __result_netPtr;
        }

        /// <summary>
        /// Adds the ignoreVertical flag on top of the area-of-interest overload.
        /// </summary>
        public static unsafe CoreDatumTransformation GetTransformation(CoreSpatialReference inputSpatialReference, CoreSpatialReference outputSpatialReference, CoreEnvelope areaOfInterest, bool ignoreVertical)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TransformationCatalog_getTransformationWithAreaOfInterestAndIgnoreVertical", IntPtr.Zero);
            // The flag is mapped by hand: true becomes (sbyte)1 and false becomes (sbyte)0,
            // matching the one-byte parameter of the import.
            var __result_native = CoreRT_TransformationCatalog_getTransformationWithAreaOfInterestAndIgnoreVertical((IntPtr)inputSpatialReference, (IntPtr)outputSpatialReference, (IntPtr)areaOfInterest, (sbyte)(ignoreVertical ? 1 : 0), &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __result_native, errorHandle);
            var __result_netPtr = CoreDatumTransformation.PrivateCreateFromHandle(__result_native);
            GC.KeepAlive(inputSpatialReference);
            GC.KeepAlive(outputSpatialReference);
            GC.KeepAlive(areaOfInterest);
            Interop.CheckError(errorHandle, true);
            return __result_netPtr;
        }

        /// <summary>
        /// Returns a CoreArray of transformations instead of a single CoreDatumTransformation;
        /// otherwise the steps match GetTransformation.
        /// </summary>
        public static unsafe CoreArray GetTransformationsBySuitability(CoreSpatialReference inputSpatialReference, CoreSpatialReference outputSpatialReference)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TransformationCatalog_getTransformationsBySuitability", IntPtr.Zero);
            var __result_native = CoreRT_TransformationCatalog_getTransformationsBySuitability((IntPtr)inputSpatialReference, (IntPtr)outputSpatialReference, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __result_native, errorHandle);
            // CoreArray.PrivateCreateFromHandle wraps the returned array handle the same way the
            // single-result overloads wrap theirs.
            var __result_netPtr = CoreArray.PrivateCreateFromHandle(__result_native);
            GC.KeepAlive(inputSpatialReference);
            GC.KeepAlive(outputSpatialReference);
            Interop.CheckError(errorHandle, true);
            return __result_netPtr;
        }

        /// <summary>
        /// Area-of-interest variant of the array query, mirroring the matching GetTransformation
        /// overload.
        /// </summary>
        public static unsafe CoreArray GetTransformationsBySuitability(CoreSpatialReference inputSpatialReference, CoreSpatialReference outputSpatialReference, CoreEnvelope areaOfInterest)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TransformationCatalog_getTransformationsBySuitabilityWithAreaOfInterest", IntPtr.Zero);
            var __result_native = CoreRT_TransformationCatalog_getTransformationsBySuitabilityWithAreaOfInterest((IntPtr)inputSpatialReference, (IntPtr)outputSpatialReference, (IntPtr)areaOfInterest, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __result_native, errorHandle);
            var __result_netPtr = CoreArray.PrivateCreateFromHandle(__result_native);
            GC.KeepAlive(inputSpatialReference);
            GC.KeepAlive(outputSpatialReference);
            GC.KeepAlive(areaOfInterest);
            Interop.CheckError(errorHandle, true);
            return __result_netPtr;
        }

        /// <summary>
        /// Most specific overload: area of interest plus the ignoreVertical flag, with the result
        /// returned as a CoreArray.
        /// </summary>
        public static unsafe CoreArray GetTransformationsBySuitability(CoreSpatialReference inputSpatialReference, CoreSpatialReference outputSpatialReference, CoreEnvelope areaOfInterest, bool ignoreVertical)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TransformationCatalog_getTransformationsBySuitabilityWithAreaOfInterestAndIgnoreVertical", IntPtr.Zero);
            // As in the single-result overload, true becomes (sbyte)1 and false becomes (sbyte)0.
            var __result_native = CoreRT_TransformationCatalog_getTransformationsBySuitabilityWithAreaOfInterestAndIgnoreVertical((IntPtr)inputSpatialReference, (IntPtr)outputSpatialReference, (IntPtr)areaOfInterest, (sbyte)(ignoreVertical ? 1 : 0), &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __result_native, errorHandle);
            var __result_netPtr = CoreArray.PrivateCreateFromHandle(__result_native);
            GC.KeepAlive(inputSpatialReference);
            GC.KeepAlive(outputSpatialReference);
            GC.KeepAlive(areaOfInterest);
            // Runs last, after every argument has been kept alive and the result wrapped, so the
            // wrapped array is returned only once the error handle has been checked.
            Interop.CheckError(errorHandle, true);
            return __result_netPtr;
        }

    }
}
