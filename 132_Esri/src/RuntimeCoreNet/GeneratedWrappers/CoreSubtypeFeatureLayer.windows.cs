/*
 * Wraps a native subtype feature layer and tries to keep one managed wrapper per native instance.
 * Existing handles enter through PrivateCreateFromHandle, which looks up the native instance id in
 * a reference table and reuses any matching wrapper found there. New layers are created natively,
 * either from a feature table or from an item and layer id, and each constructor then registers
 * the new instance. Sublayers are read back by subtype code, by subtype name, or as a whole
 * vector, and the vector can also be replaced.
 */
using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreSubtypeFeatureLayer : CoreFeatureLayer
    {
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_SubtypeFeatureLayer_createWithFeatureTable(IntPtr featureTable, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_SubtypeFeatureLayer_createWithItem(IntPtr item, Int64 layerId, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_SubtypeFeatureLayer_getSublayerWithSubtypeCode(IntPtr thisHandle, IntPtr code, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_SubtypeFeatureLayer_getSubtypeSublayers(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_SubtypeFeatureLayer_setSubtypeSublayers(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        /// <summary>
        /// The name is marshaled as a UTF-8 string. This import is internal rather than private, so
        /// other code in the assembly can call it directly.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        internal static extern unsafe IntPtr CoreRT_SubtypeFeatureLayer_getSublayerWithSubtypeName(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __name_native, IntPtr* __outErrorHandle_native);


        /// <summary>
        /// Used by the public constructors, which start from a zero handle and install the real one
        /// later with SetHandle.
        /// </summary>
        private CoreSubtypeFeatureLayer(IntPtr handle) : base(handle) { }

        /// <summary>
        /// Carries an instance id already read from the native object, for wrappers created around
        /// an existing handle.
        /// </summary>
        private CoreSubtypeFeatureLayer(IntPtr handle, long instanceId) : base(handle, instanceId) { }

        /// <summary>
        /// A zero handle gives null. Otherwise the native instance id is read and the reference
        /// table is checked first, so repeated lookups of one native layer can return the same
        /// wrapper. A new wrapper is built only when the table returns nothing, or returns
        /// something that is not a CoreSubtypeFeatureLayer.
        /// </summary>
        internal static CoreSubtypeFeatureLayer PrivateCreateFromHandle(IntPtr handle)
        {
            CoreSubtypeFeatureLayer instance = null;
            if (handle != IntPtr.Zero)
            {
                long instanceId = GetCoreInstanceId(handle);
                instance = FromReferenceTable(handle, instanceId) as CoreSubtypeFeatureLayer ?? new CoreSubtypeFeatureLayer(handle, instanceId);
            }
	        return instance;
        }

        /// <summary>
        /// Skips both the zero check and the reference-table lookup, so it always constructs a new
        /// wrapper, even when the table already holds one for that instance.
        /// </summary>
        internal static CoreSubtypeFeatureLayer PrivateCreateFromHandleInternal_CoreSubtypeFeatureLayer(IntPtr handle, long instanceId)
        {
            return new CoreSubtypeFeatureLayer(handle, instanceId);
        }

        public unsafe CoreSubtypeFeatureLayer(CoreArcGISFeatureTable featureTable) : this(IntPtr.Zero)
        {
            IntPtr __errorInfoHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SubtypeFeatureLayer_createWithFeatureTable", IntPtr.Zero);
            IntPtr __result_native = CoreRT_SubtypeFeatureLayer_createWithFeatureTable(featureTable, &__errorInfoHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __result_native, __errorInfoHandle_native);
            GC.KeepAlive(featureTable);
            SetHandle(__result_native);
            // If an error was reported, the wrapper is disposed before CheckError sees the error.
            // Registration comes after both steps.
            if(__errorInfoHandle_native != IntPtr.Zero) { Dispose(); }
            Interop.CheckError(__errorInfoHandle_native);
            // Done last, once the handle has been set and the error slot has been checked.
            RegisterInstance(__result_native);
        }

        /// <summary>
        /// Follows the same sequence as the feature-table constructor, with the layer id passed as
        /// a 64-bit integer alongside the item.
        /// </summary>
        public unsafe CoreSubtypeFeatureLayer(CoreItem item, long layerId) : this(IntPtr.Zero)
        {
            IntPtr __errorInfoHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SubtypeFeatureLayer_createWithItem", IntPtr.Zero);
            IntPtr __result_native = CoreRT_SubtypeFeatureLayer_createWithItem(item, layerId, &__errorInfoHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __result_native, __errorInfoHandle_native);
            GC.KeepAlive(item);
            SetHandle(__result_native);
            if(__errorInfoHandle_native != IntPtr.Zero) { Dispose(); }
            Interop.CheckError(__errorInfoHandle_native);
            RegisterInstance(__result_native);
        }

        /// <summary>
        /// The getter wraps the returned native vector with CoreVector.PrivateCreateFromHandle. The
        /// setter passes the vector across and keeps it alive until the native call returns.
        /// </summary>
        public unsafe CoreVector SubtypeSublayers
        {
            get
            {
                IntPtr __errorInfoHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SubtypeFeatureLayer_getSubtypeSublayers", Handle);
                IntPtr __result_native = CoreRT_SubtypeFeatureLayer_getSubtypeSublayers(this, &__errorInfoHandle_native);
                InteropTrace.Log.EndNativeCall(callId, __result_native, __errorInfoHandle_native);
                // The wrapper is built before CheckError runs, so it is created even when the call
                // reported an error.
                CoreVector result = CoreVector.PrivateCreateFromHandle(__result_native);
                GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle_native);
                return result;
            }
            set
            {
                IntPtr __errorInfoHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SubtypeFeatureLayer_setSubtypeSublayers", Handle);
                CoreRT_SubtypeFeatureLayer_setSubtypeSublayers(this,
                    value, &__errorInfoHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle_native);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(__errorInfoHandle_native);
            }
        }

        /// <summary>
        /// Looks up one sublayer by its subtype code, given as a CoreElement. The returned handle
        /// is wrapped by CoreSubtypeSublayer.PrivateCreateFromHandle, and both this layer and the
        /// code element stay alive across the call.
        /// </summary>
        public unsafe CoreSubtypeSublayer GetSublayerWithSubtypeCode(CoreElement code)
        {
            IntPtr __errorInfoHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SubtypeFeatureLayer_getSublayerWithSubtypeCode", Handle);
            IntPtr __result_native = CoreRT_SubtypeFeatureLayer_getSublayerWithSubtypeCode(this,
                code, &__errorInfoHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __result_native, __errorInfoHandle_native);
            CoreSubtypeSublayer result = CoreSubtypeSublayer.PrivateCreateFromHandle(__result_native);
            GC.KeepAlive(this);
            GC.KeepAlive(code);
            Interop.CheckError(__errorInfoHandle_native);
            return result;
        }

        /// <summary>
        /// Looks up one sublayer by subtype name. The name passes through Interop.PassStringToCore
        /// and is then marshaled as UTF-8 by the import. Only this wrapper needs KeepAlive, because
        /// the string is not a native handle wrapper.
        /// </summary>
        public unsafe CoreSubtypeSublayer GetSublayerWithSubtypeName(string name)
        {
            IntPtr __errorInfoHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SubtypeFeatureLayer_getSublayerWithSubtypeName", Handle);
            IntPtr __result_native = CoreRT_SubtypeFeatureLayer_getSublayerWithSubtypeName(this,
                Interop.PassStringToCore(name), &__errorInfoHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __result_native, __errorInfoHandle_native);
            CoreSubtypeSublayer result = CoreSubtypeSublayer.PrivateCreateFromHandle(__result_native);
            GC.KeepAlive(this);
            Interop.CheckError(__errorInfoHandle_native);
            return result;
        }

    }
}
