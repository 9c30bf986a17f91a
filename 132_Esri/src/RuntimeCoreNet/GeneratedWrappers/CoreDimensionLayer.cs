/*
 * Wraps a native layer object through its handle, deriving from CoreLayer, and forwards
 * construction, property access, selection and visibility changes to exported native functions.
 * Every public constructor follows one path: build the base with a zero handle, call a native
 * create export, attach the returned handle, dispose on error, check the error, then register the
 * instance. PrivateCreateFromHandle reuses a wrapper found for the same handle and instance id
 * before making a new one. The synchronous members trace the call, invoke the export, keep their
 * managed arguments alive and check the error. The two async members instead root this wrapper
 * with a GCHandle until the returned task completes.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreDimensionLayer : CoreLayer
    {
        /// <summary>
        /// Used by the public constructors, which start with a zero handle and attach the real one
        /// through SetHandle after the native create call.
        /// </summary>
        private CoreDimensionLayer(IntPtr handle) : base(handle)
        {}

        /// <summary>
        /// Carries the instance id already read from the native handle; used for wrappers built
        /// around existing native objects.
        /// </summary>
        private CoreDimensionLayer(IntPtr handle, long instanceId) : base(handle, instanceId)
        {}

        /// <summary>
        /// A zero handle returns null. Otherwise the instance id is read from the handle and the
        /// reference table is searched by handle and id. The 'as' cast turns an entry of another
        /// type into null, and in that case, or when nothing is found, a new wrapper is created. So
        /// repeated lookups of one native layer with the same id return the same managed object
        /// while the table still holds it.
        /// </summary>
        internal static CoreDimensionLayer PrivateCreateFromHandle(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
            {
                return null;
            }

            var instanceId = GetCoreInstanceId(handle);
            var existing = FromReferenceTable(handle, instanceId) as CoreDimensionLayer;
            return existing ?? new CoreDimensionLayer(handle, instanceId);
        }

        /// <summary>
        /// Creates a wrapper with no zero check and no table lookup; the caller supplies the
        /// instance id.
        /// </summary>
        internal static CoreDimensionLayer PrivateCreateFromHandleInternal_CoreDimensionLayer(IntPtr handle, long instanceId)
        {
            return new CoreDimensionLayer(handle, instanceId);
        }

        /// <summary>
        /// Chains to the private constructor with IntPtr.Zero so the base object exists before any
        /// native call; the native object is created afterwards and its handle is attached.
        /// </summary>
        public unsafe CoreDimensionLayer (CoreArcGISFeatureTable featureTable) : this(IntPtr.Zero)
        {
            IntPtr __errorInfoHandle_native;
            // The trace gets IntPtr.Zero because no native handle exists until the create call
            // returns.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DimensionLayer_createWithFeatureTable", IntPtr.Zero);
            IntPtr __retVal = CoreRT_DimensionLayer_createWithFeatureTable(featureTable, &__errorInfoHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __retVal, __errorInfoHandle_native);
            // Keeps the feature table wrapper alive through the native create call, since only its
            // handle was passed.
            GC.KeepAlive(featureTable);
            // The handle is attached before the error check so that Dispose below can release
            // whatever the native create returned.
            SetHandle(__retVal);
            // A non-zero error handle means creation failed; the partly built wrapper is disposed
            // before the error handle reaches CheckError.
            if (__errorInfoHandle_native != IntPtr.Zero)
            {
                Dispose();
            }

            Interop.CheckError(__errorInfoHandle_native);
            // Registration is the final step of construction and comes only after the error has
            // been checked.
            RegisterInstance(__retVal);
        }

        public unsafe CoreDimensionLayer (CoreItem item, long layerId) : this(IntPtr.Zero)
        {
            IntPtr __errorInfoHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DimensionLayer_createWithItem", IntPtr.Zero);
            // layerId is passed by value alongside the item handle. The item is kept alive after
            // the call for the same reason as the feature table.
            IntPtr __retVal = CoreRT_DimensionLayer_createWithItem(item, layerId, &__errorInfoHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __retVal, __errorInfoHandle_native);
            GC.KeepAlive(item);
            SetHandle(__retVal);
            if (__errorInfoHandle_native != IntPtr.Zero)
            {
                Dispose();
            }

            Interop.CheckError(__errorInfoHandle_native);
            RegisterInstance(__retVal);
        }

        public unsafe CoreDimensionLayer (string uri) : this(IntPtr.Zero)
        {
            IntPtr __errorInfoHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DimensionLayer_createWithURI", IntPtr.Zero);
            // The URI goes through Interop.PassStringToCore and is then marshalled by the
            // generated stub as a null-terminated UTF-8 string. No wrapper argument is passed, so
            // nothing needs GC.KeepAlive here.
            IntPtr __retVal = CoreRT_DimensionLayer_createWithURI(Interop.PassStringToCore(uri), &__errorInfoHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __retVal, __errorInfoHandle_native);
            SetHandle(__retVal);
            if (__errorInfoHandle_native != IntPtr.Zero)
            {
                Dispose();
            }

            Interop.CheckError(__errorInfoHandle_native);
            RegisterInstance(__retVal);
        }

        public unsafe string URI
        {
            get
            {
                IntPtr __errorInfoHandle_native;
                // BeginNativeCall returns an id that EndNativeCall uses to close the same trace
                // entry.
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DimensionLayer_getURI", Handle);
                var __retVal_native = CoreRT_DimensionLayer_getURI(this, &__errorInfoHandle_native);
                // Converted to a managed string before the trace is closed. The trace gets
                // IntPtr.Zero because no native object handle is returned.
                string __retVal = Interop.ConvertString(__retVal_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle_native);
                GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle_native);
                return __retVal;
            }
        }

        public unsafe CoreLabelBarrierWeight BarrierWeight
        {
            get
            {
                IntPtr __errorInfoHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DimensionLayer_getBarrierWeight", Handle);
                // The enum value comes back from native code with no conversion, and the setter
                // below sends it the same way.
                CoreLabelBarrierWeight __retVal = CoreRT_DimensionLayer_getBarrierWeight(this, &__errorInfoHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle_native);
                GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle_native);
                return __retVal;
            }
            set
            {
                IntPtr __errorInfoHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DimensionLayer_setBarrierWeight", Handle);
                CoreRT_DimensionLayer_setBarrierWeight(this, value, &__errorInfoHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle_native);
                GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle_native);
            }
        }

        public unsafe string DefinitionExpression
        {
            get
            {
                IntPtr __errorInfoHandle_native;
                // Like URI, the returned native string is converted before the trace is closed.
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DimensionLayer_getDefinitionExpression", Handle);
                var __retVal_native = CoreRT_DimensionLayer_getDefinitionExpression(this, &__errorInfoHandle_native);
                string __retVal = Interop.ConvertString(__retVal_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle_native);
                GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle_native);
                return __retVal;
            }
            set
            {
                IntPtr __errorInfoHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DimensionLayer_setDefinitionExpression", Handle);
                // The new expression reaches native code as a UTF-8 string through the generated
                // marshalling of the setter export.
                CoreRT_DimensionLayer_setDefinitionExpression(this, Interop.PassStringToCore(value), &__errorInfoHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle_native);
                GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle_native);
            }
        }

        public unsafe CoreArcGISFeatureTable FeatureTable
        {
            get
            {
                IntPtr __errorInfoHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DimensionLayer_getFeatureTable", Handle);
                IntPtr __retVal_native = CoreRT_DimensionLayer_getFeatureTable(this, &__errorInfoHandle_native);
                // The trace records the returned feature table handle, which is then wrapped
                // through the feature table's own factory.
                InteropTrace.Log.EndNativeCall(callId, __retVal_native, __errorInfoHandle_native);
                var __retVal = CoreArcGISFeatureTable.PrivateCreateFromHandle(__retVal_native);
                GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle_native);
                return __retVal;
            }
        }

        public unsafe long LayerId
        {
            get
            {
                IntPtr __errorInfoHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DimensionLayer_getLayerId", Handle);
                // Plain value return: the 64-bit id comes back as is and is returned after the
                // error check, as is the double in ReferenceScale.
                long __retVal = CoreRT_DimensionLayer_getLayerId(this, &__errorInfoHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle_native);
                GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle_native);
                return __retVal;
            }
        }

        public unsafe double ReferenceScale
        {
            get
            {
                IntPtr __errorInfoHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DimensionLayer_getReferenceScale", Handle);
                double __retVal = CoreRT_DimensionLayer_getReferenceScale(this, &__errorInfoHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle_native);
                GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle_native);
                return __retVal;
            }
        }

        /// <summary>
        /// Like the other synchronous methods, it keeps this wrapper alive until the native call
        /// returns and then checks the error.
        /// </summary>
        public unsafe void ClearSelection ()
        {
            IntPtr __errorInfoHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DimensionLayer_clearSelection", Handle);
            CoreRT_DimensionLayer_clearSelection(this, &__errorInfoHandle_native);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle_native);
            GC.KeepAlive(this);
            Interop.CheckError(__errorInfoHandle_native);
        }

        /// <summary>
        /// Starts a native operation and returns its task wrapper. Because the native work outlives
        /// this call, the wrapper is rooted by a GCHandle until the task completes, instead of by
        /// GC.KeepAlive.
        /// </summary>
        public unsafe CoreTask GetSelectedFeaturesAsync ()
        {
            IntPtr __errorInfoHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DimensionLayer_getSelectedFeaturesAsync", Handle);
            // Allocated before the native call so that this wrapper cannot be collected while the
            // returned task is still running.
            var thisHandle = GCHandle.Alloc(this);
            IntPtr __retVal = CoreRT_DimensionLayer_getSelectedFeaturesAsync(this, &__errorInfoHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __retVal, __errorInfoHandle_native);
            // The branch below treats a null wrapper as having no task to wait on.
            var __task = CoreTask.PrivateCreateFromHandle(__retVal);
            if (__task != null)
            {
                // Set to null first so that the lambda can refer to itself and unsubscribe when it
                // runs.
                EventHandler completedHandler = null;
                completedHandler = (o, e) =>
                {
                    // On completion the handler detaches itself and frees the GCHandle; the
                    // IsAllocated check prevents a second Free.
                    __task.Completed -= completedHandler;
                    if (thisHandle.IsAllocated)
                    {
                        thisHandle.Free();
                    }
                };
                __task.Completed += completedHandler;
            }
            else if (thisHandle.IsAllocated)
            {
                // With no task there is nothing to wait on, so the handle is freed at once.
                thisHandle.Free();
            }

            Interop.CheckError(__errorInfoHandle_native, true, thisHandle);
            return __task;
        }

        /// <summary>
        /// Takes no arguments, so only this wrapper needs to be kept alive around the native call.
        /// </summary>
        public unsafe void ResetFeaturesVisible ()
        {
            IntPtr __errorInfoHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DimensionLayer_resetFeaturesVisible", Handle);
            CoreRT_DimensionLayer_resetFeaturesVisible(this, &__errorInfoHandle_native);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle_native);
            GC.KeepAlive(this);
            Interop.CheckError(__errorInfoHandle_native);
        }

        public unsafe void SelectFeature (CoreFeature feature)
        {
            IntPtr __errorInfoHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DimensionLayer_selectFeature", Handle);
            // The feature wrapper converts implicitly to its IntPtr parameter; both it and this
            // wrapper are kept alive until the call has returned.
            CoreRT_DimensionLayer_selectFeature(this, feature, &__errorInfoHandle_native);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle_native);
            GC.KeepAlive(this);
            GC.KeepAlive(feature);
            Interop.CheckError(__errorInfoHandle_native);
        }

        public unsafe void SelectFeatures (CoreArray features)
        {
            IntPtr __errorInfoHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DimensionLayer_selectFeatures", Handle);
            // Same as SelectFeature but passes an array wrapper, which is kept alive the same way.
            CoreRT_DimensionLayer_selectFeatures(this, features, &__errorInfoHandle_native);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle_native);
            GC.KeepAlive(this);
            GC.KeepAlive(features);
            Interop.CheckError(__errorInfoHandle_native);
        }

        /// <summary>
        /// Unlike SelectFeatures, this returns a task; the same GCHandle scheme as
        /// GetSelectedFeaturesAsync keeps this wrapper rooted until completion.
        /// </summary>
        public unsafe CoreTask SelectFeaturesAsync (CoreQueryParameters parameters, CoreSelectionMode mode)
        {
            IntPtr __errorInfoHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DimensionLayer_selectFeaturesAsync", Handle);
            var thisHandle = GCHandle.Alloc(this);
            // The parameters handle and the mode enum go straight to native code, the enum by
            // value.
            IntPtr __retVal = CoreRT_DimensionLayer_selectFeaturesAsync(this, parameters, mode, &__errorInfoHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __retVal, __errorInfoHandle_native);
            var __task = CoreTask.PrivateCreateFromHandle(__retVal);
            // Keeps the query parameters alive past the native call, which received only their
            // handle.
            GC.KeepAlive(parameters);
            if (__task != null)
            {
                EventHandler completedHandler = null;
                // The same self-detaching handler as in GetSelectedFeaturesAsync.
                completedHandler = (o, e) =>
                {
                    __task.Completed -= completedHandler;
                    if (thisHandle.IsAllocated)
                    {
                        thisHandle.Free();
                    }
                };
                __task.Completed += completedHandler;
            }
            else if (thisHandle.IsAllocated)
            {
                thisHandle.Free();
            }

            Interop.CheckError(__errorInfoHandle_native, true, thisHandle);
            return __task;
        }

        public unsafe void SetFeatureVisible (CoreFeature feature, bool visible)
        {
            IntPtr __errorInfoHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DimensionLayer_setFeatureVisible", Handle);
            // The bool is sent as a signed byte: true becomes 1 and false becomes 0.
            CoreRT_DimensionLayer_setFeatureVisible(this, feature, visible ? (sbyte)1 : (sbyte)0, &__errorInfoHandle_native);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle_native);
            GC.KeepAlive(this);
            GC.KeepAlive(feature);
            Interop.CheckError(__errorInfoHandle_native);
        }

        public unsafe void SetFeaturesVisible (CoreArray features, bool visible)
        {
            IntPtr __errorInfoHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DimensionLayer_setFeaturesVisible", Handle);
            // Encodes the flag as a byte in the same way as SetFeatureVisible, but passes an array
            // wrapper instead of a single feature.
            CoreRT_DimensionLayer_setFeaturesVisible(this, features, visible ? (sbyte)1 : (sbyte)0, &__errorInfoHandle_native);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle_native);
            GC.KeepAlive(this);
            GC.KeepAlive(features);
            Interop.CheckError(__errorInfoHandle_native);
        }

        public unsafe void UnselectFeature (CoreFeature feature)
        {
            IntPtr __errorInfoHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DimensionLayer_unselectFeature", Handle);
            // Mirrors SelectFeature: the same argument passing and keep-alive order, but it calls
            // the unselect export.
            CoreRT_DimensionLayer_unselectFeature(this, feature, &__errorInfoHandle_native);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle_native);
            GC.KeepAlive(this);
            GC.KeepAlive(feature);
            Interop.CheckError(__errorInfoHandle_native);
        }

        public unsafe void UnselectFeatures (CoreArray features)
        {
            IntPtr __errorInfoHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DimensionLayer_unselectFeatures", Handle);
            // Array form of UnselectFeature, passed and kept alive like SelectFeatures.
            CoreRT_DimensionLayer_unselectFeatures(this, features, &__errorInfoHandle_native);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle_native);
            GC.KeepAlive(this);
            GC.KeepAlive(features);
            Interop.CheckError(__errorInfoHandle_native);
        }

        /// <summary>
        /// Each export here names its EntryPoint explicitly, equal to its method name. The instance
        /// exports take the layer handle first, and every export ends with an out pointer for the
        /// native error.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_DimensionLayer_clearSelection")]
        private static unsafe partial void CoreRT_DimensionLayer_clearSelection(IntPtr thisHandle, IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_DimensionLayer_createWithFeatureTable")]
        private static unsafe partial IntPtr CoreRT_DimensionLayer_createWithFeatureTable(IntPtr featureTable, IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_DimensionLayer_createWithItem")]
        private static unsafe partial IntPtr CoreRT_DimensionLayer_createWithItem(IntPtr item, long layerId, IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_DimensionLayer_getBarrierWeight")]
        private static unsafe partial CoreLabelBarrierWeight CoreRT_DimensionLayer_getBarrierWeight(IntPtr thisHandle, IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_DimensionLayer_getDefinitionExpression")]
        private static unsafe partial CoreInteropString CoreRT_DimensionLayer_getDefinitionExpression(IntPtr thisHandle, IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_DimensionLayer_getFeatureTable")]
        private static unsafe partial IntPtr CoreRT_DimensionLayer_getFeatureTable(IntPtr thisHandle, IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_DimensionLayer_getLayerId")]
        private static unsafe partial long CoreRT_DimensionLayer_getLayerId(IntPtr thisHandle, IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_DimensionLayer_getReferenceScale")]
        private static unsafe partial double CoreRT_DimensionLayer_getReferenceScale(IntPtr thisHandle, IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_DimensionLayer_getSelectedFeaturesAsync")]
        private static unsafe partial IntPtr CoreRT_DimensionLayer_getSelectedFeaturesAsync(IntPtr thisHandle, IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_DimensionLayer_getURI")]
        private static unsafe partial CoreInteropString CoreRT_DimensionLayer_getURI(IntPtr thisHandle, IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_DimensionLayer_resetFeaturesVisible")]
        private static unsafe partial void CoreRT_DimensionLayer_resetFeaturesVisible(IntPtr thisHandle, IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_DimensionLayer_selectFeature")]
        private static unsafe partial void CoreRT_DimensionLayer_selectFeature(IntPtr thisHandle, IntPtr feature, IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_DimensionLayer_selectFeatures")]
        private static unsafe partial void CoreRT_DimensionLayer_selectFeatures(IntPtr thisHandle, IntPtr features, IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_DimensionLayer_selectFeaturesAsync")]
        private static unsafe partial IntPtr CoreRT_DimensionLayer_selectFeaturesAsync(IntPtr thisHandle, IntPtr parameters, CoreSelectionMode mode, IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_DimensionLayer_setBarrierWeight")]
        private static unsafe partial void CoreRT_DimensionLayer_setBarrierWeight(IntPtr thisHandle, CoreLabelBarrierWeight value, IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_DimensionLayer_setFeatureVisible")]
        private static unsafe partial void CoreRT_DimensionLayer_setFeatureVisible(IntPtr thisHandle, IntPtr feature, sbyte visible, IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_DimensionLayer_setFeaturesVisible")]
        private static unsafe partial void CoreRT_DimensionLayer_setFeaturesVisible(IntPtr thisHandle, IntPtr features, sbyte visible, IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_DimensionLayer_unselectFeature")]
        private static unsafe partial void CoreRT_DimensionLayer_unselectFeature(IntPtr thisHandle, IntPtr feature, IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_DimensionLayer_unselectFeatures")]
        private static unsafe partial void CoreRT_DimensionLayer_unselectFeatures(IntPtr thisHandle, IntPtr features, IntPtr* outErrorHandle);
        /// <summary>
        /// Declared with nint, the same type as IntPtr, and with the string parameter marshalled as
        /// UTF-8 by the source generator; the setter below is declared the same way.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_DimensionLayer_createWithURI([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string uri, nint* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_DimensionLayer_setDefinitionExpression(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, nint* outErrorHandle);


    }
}
