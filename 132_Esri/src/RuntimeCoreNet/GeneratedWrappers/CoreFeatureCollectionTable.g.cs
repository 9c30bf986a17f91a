using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreFeatureCollectionTable : RuntimeCoreNet.GeneratedWrappers.CoreFeatureTable, RuntimeCoreNet.GeneratedWrappers.ICoreFeatureSet
    {
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial System.IntPtr CoreRT_FeatureCollectionTable_createWith(System.IntPtr fields, RuntimeCoreNet.GeneratedWrappers.CoreGeometryType geometryType, System.IntPtr spatialRef, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial System.IntPtr CoreRT_FeatureCollectionTable_createWithFeatureSet(System.IntPtr featureSet, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial System.IntPtr CoreRT_FeatureCollectionTable_createWithGeoElements(System.IntPtr geoElements, System.IntPtr fields, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial System.IntPtr CoreRT_FeatureCollectionTable_createWithZM(System.IntPtr fields, RuntimeCoreNet.GeneratedWrappers.CoreGeometryType geometryType, System.IntPtr spatialRef, System.SByte hasZ, System.SByte hasM, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial System.IntPtr CoreRT_FeatureCollectionTable_getLayerInfo(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial System.IntPtr CoreRT_FeatureCollectionTable_getRenderer(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial System.IntPtr CoreRT_FeatureCollectionTable_getSymbolOverride(System.IntPtr thisHandle, System.IntPtr feature, System.IntPtr* outErrorHandle);

        [System.ObsoleteAttribute("100.5.0 Favor ref@FeatureTable.displayName instead.")]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial RuntimeCoreNet.GeneratedWrappers.CoreInteropString CoreRT_FeatureCollectionTable_getTitle(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial System.IntPtr CoreRT_FeatureCollectionTable_iterator(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_FeatureCollectionTable_setPopupDefinitionOverride(System.IntPtr thisHandle, System.IntPtr feature, System.IntPtr popupDefinition, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_FeatureCollectionTable_setRenderer(System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_FeatureCollectionTable_setSymbolOverride(System.IntPtr thisHandle, System.IntPtr feature, System.IntPtr symbol, System.IntPtr* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_FeatureCollectionTable_setTitle(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, nint* outErrorHandle);


        private CoreFeatureCollectionTable(System.IntPtr handle) : base(handle)
        {
        }

        private CoreFeatureCollectionTable(System.IntPtr handle, long instanceId) : base(handle, instanceId)
        {
        }

        internal static new CoreFeatureCollectionTable PrivateCreateFromHandle(System.IntPtr handle)
        {
            CoreFeatureCollectionTable retVal = null;
            if (handle != System.IntPtr.Zero)
            {
                long id = GetCoreInstanceId(handle);
                retVal = FromReferenceTable(handle, id) as CoreFeatureCollectionTable ?? new CoreFeatureCollectionTable(handle, id);
            }
            return retVal;
        }

        internal static CoreFeatureCollectionTable PrivateCreateFromHandleInternal_CoreFeatureCollectionTable(System.IntPtr handle, long instanceId) => new CoreFeatureCollectionTable(handle, instanceId);

        /// <summary>
        /// Creates a feature collection table from a list of fields, a geometry type, and a spatial reference.
        /// </summary>
        /// <param name="fields">The list of fields in each feature in the table.</param>
        /// <param name="geometryType">The table's geometry type.</param>
        /// <param name="spatialRef">The geometry spatial reference.</param>
        public unsafe CoreFeatureCollectionTable(RuntimeCoreNet.GeneratedWrappers.CoreVector fields, RuntimeCoreNet.GeneratedWrappers.CoreGeometryType geometryType, RuntimeCoreNet.GeneratedWrappers.CoreSpatialReference spatialRef) : this(System.IntPtr.Zero)
        {
            System.IntPtr __retVal_native;
            System.IntPtr __outErrorHandle_native;
            long callId;
            callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_FeatureCollectionTable_createWith), System.IntPtr.Zero);
            __retVal_native = CoreRT_FeatureCollectionTable_createWith(fields, geometryType, spatialRef, &__outErrorHandle_native);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __retVal_native, __outErrorHandle_native);
            GC.KeepAlive(fields);
            GC.KeepAlive(spatialRef);
            SetHandle(__retVal_native);
            if (__outErrorHandle_native != System.IntPtr.Zero)
            {
            Dispose();
            }
            Interop.CheckError(__outErrorHandle_native);
            RegisterInstance(__retVal_native);
        }

        /// <summary>
        /// Creates a feature collection table from a feature set.
        /// </summary>
        /// <param name="featureSet">The source feature set.</param>
        public unsafe CoreFeatureCollectionTable(RuntimeCoreNet.GeneratedWrappers.CoreElement featureSet) : this(System.IntPtr.Zero)
        {
            System.IntPtr __retVal_native;
            System.IntPtr __outErrorHandle_native;
            long callId;
            callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_FeatureCollectionTable_createWithFeatureSet), System.IntPtr.Zero);
            __retVal_native = CoreRT_FeatureCollectionTable_createWithFeatureSet(featureSet, &__outErrorHandle_native);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __retVal_native, __outErrorHandle_native);
            GC.KeepAlive(featureSet);
            SetHandle(__retVal_native);
            if (__outErrorHandle_native != System.IntPtr.Zero)
            {
            Dispose();
            }
            Interop.CheckError(__outErrorHandle_native);
            RegisterInstance(__retVal_native);
        }

        /// <summary>
        /// Creates a feature collection table from a list of geoelements and a list of fields.
        /// </summary>
        /// <param name="geoElements">The list of geoelements.</param>
        /// <param name="fields">The list of fields.</param>
        public unsafe CoreFeatureCollectionTable(RuntimeCoreNet.GeneratedWrappers.CoreVector geoElements, RuntimeCoreNet.GeneratedWrappers.CoreVector fields) : this(System.IntPtr.Zero)
        {
            System.IntPtr __retVal_native;
            System.IntPtr __outErrorHandle_native;
            long callId;
            callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_FeatureCollectionTable_createWithGeoElements), System.IntPtr.Zero);
            __retVal_native = CoreRT_FeatureCollectionTable_createWithGeoElements(geoElements, fields, &__outErrorHandle_native);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __retVal_native, __outErrorHandle_native);
            GC.KeepAlive(geoElements);
            GC.KeepAlive(fields);
            SetHandle(__retVal_native);
            if (__outErrorHandle_native != System.IntPtr.Zero)
            {
            Dispose();
            }
            Interop.CheckError(__outErrorHandle_native);
            RegisterInstance(__retVal_native);
        }

        /// <summary>
        /// Creates a feature collection table from a list of fields, a geometry type, a spatial reference, and whether the geometry has Z and M values.
        /// </summary>
        /// <param name="fields">The list of fields in each feature in the table.</param>
        /// <param name="geometryType">The table's geometry type.</param>
        /// <param name="spatialRef">The geometry spatial reference.</param>
        /// <param name="hasZ">Whether the geometry has Z values.</param>
        /// <param name="hasM">Whether the geometry has M values.</param>
        public unsafe CoreFeatureCollectionTable(RuntimeCoreNet.GeneratedWrappers.CoreVector fields, RuntimeCoreNet.GeneratedWrappers.CoreGeometryType geometryType, RuntimeCoreNet.GeneratedWrappers.CoreSpatialReference spatialRef, bool hasZ, bool hasM) : this(System.IntPtr.Zero)
        {
            System.IntPtr __retVal_native;
            System.IntPtr __outErrorHandle_native;
            long callId;
            callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_FeatureCollectionTable_createWithZM), System.IntPtr.Zero);
            __retVal_native = CoreRT_FeatureCollectionTable_createWithZM(fields, geometryType, spatialRef, (System.SByte)(hasZ ? 1 : 0), (System.SByte)(hasM ? 1 : 0), &__outErrorHandle_native);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __retVal_native, __outErrorHandle_native);
            GC.KeepAlive(fields);
            GC.KeepAlive(spatialRef);
            SetHandle(__retVal_native);
            if (__outErrorHandle_native != System.IntPtr.Zero)
            {
            Dispose();
            }
            Interop.CheckError(__outErrorHandle_native);
            RegisterInstance(__retVal_native);
        }

        /// <summary>
        /// GetLayerInfo. Returns CoreArcGISFeatureLayerInfo.
        /// </summary>
        public unsafe RuntimeCoreNet.GeneratedWrappers.CoreArcGISFeatureLayerInfo LayerInfo
        {
            get
            {
                System.IntPtr __outErrorHandle_native;
                long callId;
                callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_FeatureCollectionTable_getLayerInfo), this.Handle);
                System.IntPtr __retVal_native = CoreRT_FeatureCollectionTable_getLayerInfo(this, &__outErrorHandle_native);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __retVal_native, __outErrorHandle_native);
                RuntimeCoreNet.GeneratedWrappers.CoreArcGISFeatureLayerInfo __retVal = RuntimeCoreNet.GeneratedWrappers.CoreArcGISFeatureLayerInfo.PrivateCreateFromHandle(__retVal_native);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return __retVal;
            }
        }

        /// <summary>
        /// GetRenderer. Returns CoreRenderer.
        /// </summary>
        public unsafe RuntimeCoreNet.GeneratedWrappers.CoreRenderer Renderer
        {
            get
            {
                System.IntPtr __outErrorHandle_native;
                long callId;
                callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_FeatureCollectionTable_getRenderer), this.Handle);
                System.IntPtr __retVal_native = CoreRT_FeatureCollectionTable_getRenderer(this, &__outErrorHandle_native);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __retVal_native, __outErrorHandle_native);
                RuntimeCoreNet.GeneratedWrappers.CoreRenderer __retVal = RuntimeCoreNet.GeneratedWrappers.CoreRenderer.PrivateCreateFromHandle(__retVal_native);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return __retVal;
            }

            set
            {
                System.IntPtr __outErrorHandle_native;
                long callId;
                callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_FeatureCollectionTable_setRenderer), this.Handle);
                CoreRT_FeatureCollectionTable_setRenderer(this, value, &__outErrorHandle_native);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(__outErrorHandle_native);
            }
        }

        /// <summary>
        /// GetTitle. Returns System.String.
        /// </summary>
        [System.ObsoleteAttribute("100.5.0 Favor ref@FeatureTable.displayName instead.")]
        public unsafe string Title
        {
            get
            {
                System.IntPtr __outErrorHandle_native;
                long callId;
                callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_FeatureCollectionTable_getTitle), this.Handle);
                string __retVal = RuntimeCoreNet.GeneratedWrappers.Interop.ConvertString(CoreRT_FeatureCollectionTable_getTitle(this, &__outErrorHandle_native));
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return __retVal;
            }

            set
            {
                System.IntPtr __outErrorHandle_native;
                long callId;
                callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_FeatureCollectionTable_setTitle), this.Handle);
                CoreRT_FeatureCollectionTable_setTitle(this, RuntimeCoreNet.GeneratedWrappers.Interop.PassStringToCore(value), &__outErrorHandle_native);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
            }
        }

        /// <summary>
        /// GetSymbolOverride. Returns CoreSymbol.
        /// </summary>
        /// <param name="feature">feature</param>
        public unsafe RuntimeCoreNet.GeneratedWrappers.CoreSymbol GetSymbolOverride(RuntimeCoreNet.GeneratedWrappers.CoreFeature feature)
        {
            System.IntPtr __outErrorHandle_native;
            long callId;
            callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_FeatureCollectionTable_getSymbolOverride), this.Handle);
            System.IntPtr __retVal_native = CoreRT_FeatureCollectionTable_getSymbolOverride(this, feature, &__outErrorHandle_native);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __retVal_native, __outErrorHandle_native);
            RuntimeCoreNet.GeneratedWrappers.CoreSymbol __retVal = RuntimeCoreNet.GeneratedWrappers.CoreSymbol.PrivateCreateFromHandle(__retVal_native);
            GC.KeepAlive(this);
            GC.KeepAlive(feature);
            Interop.CheckError(__outErrorHandle_native);
            return __retVal;
        }

        /// <summary>
        /// Iterator. Returns CoreIterator.
        /// </summary>
        public unsafe RuntimeCoreNet.GeneratedWrappers.CoreIterator Iterator()
        {
            System.IntPtr __outErrorHandle_native;
            long callId;
            callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_FeatureCollectionTable_iterator), this.Handle);
            System.IntPtr __retVal_native = CoreRT_FeatureCollectionTable_iterator(this, &__outErrorHandle_native);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __retVal_native, __outErrorHandle_native);
            RuntimeCoreNet.GeneratedWrappers.CoreIterator __retVal = RuntimeCoreNet.GeneratedWrappers.CoreIterator.PrivateCreateFromHandle(__retVal_native);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
            return __retVal;
        }

        /// <summary>
        /// SetPopupDefinitionOverride.
        /// </summary>
        /// <param name="feature">feature</param>
        /// <param name="popupDefinition">popupDefinition</param>
        public unsafe void SetPopupDefinitionOverride(RuntimeCoreNet.GeneratedWrappers.CoreFeature feature, RuntimeCoreNet.GeneratedWrappers.CorePopupDefinition popupDefinition)
        {
            System.IntPtr __outErrorHandle_native;
            long callId;
            callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_FeatureCollectionTable_setPopupDefinitionOverride), this.Handle);
            CoreRT_FeatureCollectionTable_setPopupDefinitionOverride(this, feature, popupDefinition, &__outErrorHandle_native);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            GC.KeepAlive(this);
            GC.KeepAlive(feature);
            GC.KeepAlive(popupDefinition);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// SetSymbolOverride.
        /// </summary>
        /// <param name="feature">feature</param>
        /// <param name="symbol">symbol</param>
        public unsafe void SetSymbolOverride(RuntimeCoreNet.GeneratedWrappers.CoreFeature feature, RuntimeCoreNet.GeneratedWrappers.CoreSymbol symbol)
        {
            System.IntPtr __outErrorHandle_native;
            long callId;
            callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_FeatureCollectionTable_setSymbolOverride), this.Handle);
            CoreRT_FeatureCollectionTable_setSymbolOverride(this, feature, symbol, &__outErrorHandle_native);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            GC.KeepAlive(this);
            GC.KeepAlive(feature);
            GC.KeepAlive(symbol);
            Interop.CheckError(__outErrorHandle_native);
        }

    }
}
