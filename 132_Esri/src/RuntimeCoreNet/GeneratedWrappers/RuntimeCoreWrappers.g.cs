namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreElement
    {
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsEditResult(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsElevationSource(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsError(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsEstimateTileCacheSizeResult(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsExportTileCacheParameters(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsExportVectorTilesParameters(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsExtensionLicense(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsFacility(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsFeature(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsFeatureCollectionTable(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsFeatureEditResult(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsFeatureQueryResult(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsFeatureSubtype(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsFeatureTable(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsFeatureTableEditResult(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsFeatureTemplate(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsFeatureType(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsField(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsFieldDescription(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsFieldGroup(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern float CoreRT_Element_getValueAsFloat32(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern double CoreRT_Element_getValueAsFloat64(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsFloorFacility(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsFloorLevel(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsFloorSite(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsFormAttachment(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsFormElement(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsFormExpressionEvaluationError(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsGUID(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsGenerateGeodatabaseParameters(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsGenerateLayerOption(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsGenerateOfflineMapParameterOverrides(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsGenerateOfflineMapParameters(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsGeoPackageFeatureTable(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsGeoPackageRaster(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsGeocodeResult(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsGeodatabase(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsGeodatabaseDeltaInfo(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsGeodatabaseFeatureTable(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsGeographicTransformationStep(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsGeometricEffect(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsGeometry(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsGeometryEditorElement(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsGeoprocessingFeatureSet(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsGeoprocessingParameter(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsGeoprocessingParameterInfo(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsGeoprocessingParameters(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsGeotrigger(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsGraphic(nint thisHandle, nint* outErrorHandle);


















































        public unsafe CoreEditResult GetValueAsEditResult()
        {
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsEditResult", this.Handle);
                nint __ret = CoreRT_Element_getValueAsEditResult(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), errorHandle);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreEditResult.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __opaque_return;
            }
        }

        public unsafe CoreElevationSource GetValueAsElevationSource()
        {
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsElevationSource", this.Handle);
                nint __ret = CoreRT_Element_getValueAsElevationSource(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), errorHandle);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreElevationSource.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __opaque_return;
            }
        }

        public unsafe CoreError GetValueAsError()
        {
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsError", this.Handle);
                nint __ret = CoreRT_Element_getValueAsError(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), errorHandle);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreError.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __opaque_return;
            }
        }

        public unsafe CoreEstimateTileCacheSizeResult GetValueAsEstimateTileCacheSizeResult()
        {
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsEstimateTileCacheSizeResult", this.Handle);
                nint __ret = CoreRT_Element_getValueAsEstimateTileCacheSizeResult(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), errorHandle);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreEstimateTileCacheSizeResult.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __opaque_return;
            }
        }

        public unsafe CoreExportTileCacheParameters GetValueAsExportTileCacheParameters()
        {
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsExportTileCacheParameters", this.Handle);
                nint __ret = CoreRT_Element_getValueAsExportTileCacheParameters(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), errorHandle);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreExportTileCacheParameters.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __opaque_return;
            }
        }

        public unsafe CoreExportVectorTilesParameters GetValueAsExportVectorTilesParameters()
        {
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsExportVectorTilesParameters", this.Handle);
                nint __ret = CoreRT_Element_getValueAsExportVectorTilesParameters(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), errorHandle);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreExportVectorTilesParameters.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __opaque_return;
            }
        }

        public unsafe CoreExtensionLicense GetValueAsExtensionLicense()
        {
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsExtensionLicense", this.Handle);
                nint __ret = CoreRT_Element_getValueAsExtensionLicense(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), errorHandle);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreExtensionLicense.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __opaque_return;
            }
        }

        public unsafe CoreFacility GetValueAsFacility()
        {
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsFacility", this.Handle);
                nint __ret = CoreRT_Element_getValueAsFacility(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), errorHandle);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreFacility.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __opaque_return;
            }
        }

        public unsafe CoreFeature GetValueAsFeature()
        {
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsFeature", this.Handle);
                nint __ret = CoreRT_Element_getValueAsFeature(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), errorHandle);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreFeature.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __opaque_return;
            }
        }

        public unsafe CoreFeatureCollectionTable GetValueAsFeatureCollectionTable()
        {
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsFeatureCollectionTable", this.Handle);
                nint __ret = CoreRT_Element_getValueAsFeatureCollectionTable(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), errorHandle);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreFeatureCollectionTable.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __opaque_return;
            }
        }

        public unsafe CoreFeatureEditResult GetValueAsFeatureEditResult()
        {
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsFeatureEditResult", this.Handle);
                nint __ret = CoreRT_Element_getValueAsFeatureEditResult(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), errorHandle);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreFeatureEditResult.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __opaque_return;
            }
        }

        public unsafe CoreFeatureQueryResult GetValueAsFeatureQueryResult()
        {
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsFeatureQueryResult", this.Handle);
                nint __ret = CoreRT_Element_getValueAsFeatureQueryResult(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), errorHandle);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreFeatureQueryResult.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __opaque_return;
            }
        }

        public unsafe CoreFeatureSubtype GetValueAsFeatureSubtype()
        {
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsFeatureSubtype", this.Handle);
                nint __ret = CoreRT_Element_getValueAsFeatureSubtype(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), errorHandle);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreFeatureSubtype.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __opaque_return;
            }
        }

        public unsafe CoreFeatureTable GetValueAsFeatureTable()
        {
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsFeatureTable", this.Handle);
                nint __ret = CoreRT_Element_getValueAsFeatureTable(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), errorHandle);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreFeatureTable.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __opaque_return;
            }
        }

        public unsafe CoreFeatureTableEditResult GetValueAsFeatureTableEditResult()
        {
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsFeatureTableEditResult", this.Handle);
                nint __ret = CoreRT_Element_getValueAsFeatureTableEditResult(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), errorHandle);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreFeatureTableEditResult.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __opaque_return;
            }
        }

        public unsafe CoreFeatureTemplate GetValueAsFeatureTemplate()
        {
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsFeatureTemplate", this.Handle);
                nint __ret = CoreRT_Element_getValueAsFeatureTemplate(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), errorHandle);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreFeatureTemplate.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __opaque_return;
            }
        }

        public unsafe CoreFeatureType GetValueAsFeatureType()
        {
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsFeatureType", this.Handle);
                nint __ret = CoreRT_Element_getValueAsFeatureType(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), errorHandle);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreFeatureType.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __opaque_return;
            }
        }

        public unsafe CoreField GetValueAsField()
        {
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsField", this.Handle);
                nint __ret = CoreRT_Element_getValueAsField(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), errorHandle);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreField.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __opaque_return;
            }
        }

        public unsafe CoreFieldDescription GetValueAsFieldDescription()
        {
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsFieldDescription", this.Handle);
                nint __ret = CoreRT_Element_getValueAsFieldDescription(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), errorHandle);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreFieldDescription.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __opaque_return;
            }
        }

        public unsafe CoreFieldGroup GetValueAsFieldGroup()
        {
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsFieldGroup", this.Handle);
                nint __ret = CoreRT_Element_getValueAsFieldGroup(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), errorHandle);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreFieldGroup.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __opaque_return;
            }
        }

        public unsafe float GetValueAsFloat32()
        {
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsFloat32", this.Handle);
                float __ret = CoreRT_Element_getValueAsFloat32(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return (float)__ret;
            }
        }

        public unsafe double GetValueAsFloat64()
        {
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsFloat64", this.Handle);
                double __ret = CoreRT_Element_getValueAsFloat64(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return (double)__ret;
            }
        }

        public unsafe CoreFloorFacility GetValueAsFloorFacility()
        {
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsFloorFacility", this.Handle);
                nint __ret = CoreRT_Element_getValueAsFloorFacility(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), errorHandle);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreFloorFacility.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __opaque_return;
            }
        }

        public unsafe CoreFloorLevel GetValueAsFloorLevel()
        {
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsFloorLevel", this.Handle);
                nint __ret = CoreRT_Element_getValueAsFloorLevel(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), errorHandle);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreFloorLevel.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __opaque_return;
            }
        }

        public unsafe CoreFloorSite GetValueAsFloorSite()
        {
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsFloorSite", this.Handle);
                nint __ret = CoreRT_Element_getValueAsFloorSite(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), errorHandle);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreFloorSite.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __opaque_return;
            }
        }

        public unsafe CoreFormAttachment GetValueAsFormAttachment()
        {
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsFormAttachment", this.Handle);
                nint __ret = CoreRT_Element_getValueAsFormAttachment(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), errorHandle);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreFormAttachment.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __opaque_return;
            }
        }

        public unsafe CoreFormElement GetValueAsFormElement()
        {
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsFormElement", this.Handle);
                nint __ret = CoreRT_Element_getValueAsFormElement(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), errorHandle);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreFormElement.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __opaque_return;
            }
        }

        public unsafe CoreFormExpressionEvaluationError GetValueAsFormExpressionEvaluationError()
        {
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsFormExpressionEvaluationError", this.Handle);
                nint __ret = CoreRT_Element_getValueAsFormExpressionEvaluationError(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), errorHandle);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreFormExpressionEvaluationError.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __opaque_return;
            }
        }

        public unsafe CoreGUID GetValueAsGUID()
        {
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsGUID", this.Handle);
                nint __ret = CoreRT_Element_getValueAsGUID(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), errorHandle);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreGUID.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __opaque_return;
            }
        }

        public unsafe CoreGenerateGeodatabaseParameters GetValueAsGenerateGeodatabaseParameters()
        {
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsGenerateGeodatabaseParameters", this.Handle);
                nint __ret = CoreRT_Element_getValueAsGenerateGeodatabaseParameters(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), errorHandle);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreGenerateGeodatabaseParameters.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __opaque_return;
            }
        }

        public unsafe CoreGenerateLayerOption GetValueAsGenerateLayerOption()
        {
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsGenerateLayerOption", this.Handle);
                nint __ret = CoreRT_Element_getValueAsGenerateLayerOption(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), errorHandle);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreGenerateLayerOption.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __opaque_return;
            }
        }

        public unsafe CoreGenerateOfflineMapParameterOverrides GetValueAsGenerateOfflineMapParameterOverrides()
        {
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsGenerateOfflineMapParameterOverrides", this.Handle);
                nint __ret = CoreRT_Element_getValueAsGenerateOfflineMapParameterOverrides(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), errorHandle);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreGenerateOfflineMapParameterOverrides.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __opaque_return;
            }
        }

        public unsafe CoreGenerateOfflineMapParameters GetValueAsGenerateOfflineMapParameters()
        {
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsGenerateOfflineMapParameters", this.Handle);
                nint __ret = CoreRT_Element_getValueAsGenerateOfflineMapParameters(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), errorHandle);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreGenerateOfflineMapParameters.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __opaque_return;
            }
        }

        public unsafe CoreGeoPackageFeatureTable GetValueAsGeoPackageFeatureTable()
        {
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsGeoPackageFeatureTable", this.Handle);
                nint __ret = CoreRT_Element_getValueAsGeoPackageFeatureTable(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), errorHandle);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreGeoPackageFeatureTable.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __opaque_return;
            }
        }

        public unsafe CoreGeoPackageRaster GetValueAsGeoPackageRaster()
        {
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsGeoPackageRaster", this.Handle);
                nint __ret = CoreRT_Element_getValueAsGeoPackageRaster(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), errorHandle);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreGeoPackageRaster.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __opaque_return;
            }
        }

        public unsafe CoreGeocodeResult GetValueAsGeocodeResult()
        {
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsGeocodeResult", this.Handle);
                nint __ret = CoreRT_Element_getValueAsGeocodeResult(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), errorHandle);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreGeocodeResult.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __opaque_return;
            }
        }

        public unsafe CoreGeodatabase GetValueAsGeodatabase()
        {
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsGeodatabase", this.Handle);
                nint __ret = CoreRT_Element_getValueAsGeodatabase(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), errorHandle);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreGeodatabase.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __opaque_return;
            }
        }

        public unsafe CoreGeodatabaseDeltaInfo GetValueAsGeodatabaseDeltaInfo()
        {
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsGeodatabaseDeltaInfo", this.Handle);
                nint __ret = CoreRT_Element_getValueAsGeodatabaseDeltaInfo(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), errorHandle);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreGeodatabaseDeltaInfo.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __opaque_return;
            }
        }

        public unsafe CoreGeodatabaseFeatureTable GetValueAsGeodatabaseFeatureTable()
        {
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsGeodatabaseFeatureTable", this.Handle);
                nint __ret = CoreRT_Element_getValueAsGeodatabaseFeatureTable(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), errorHandle);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreGeodatabaseFeatureTable.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __opaque_return;
            }
        }

        public unsafe CoreGeographicTransformationStep GetValueAsGeographicTransformationStep()
        {
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsGeographicTransformationStep", this.Handle);
                nint __ret = CoreRT_Element_getValueAsGeographicTransformationStep(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), errorHandle);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreGeographicTransformationStep.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __opaque_return;
            }
        }

        public unsafe CoreGeometricEffect GetValueAsGeometricEffect()
        {
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsGeometricEffect", this.Handle);
                nint __ret = CoreRT_Element_getValueAsGeometricEffect(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), errorHandle);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreGeometricEffect.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __opaque_return;
            }
        }

        public unsafe CoreGeometry GetValueAsGeometry()
        {
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsGeometry", this.Handle);
                nint __ret = CoreRT_Element_getValueAsGeometry(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), errorHandle);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreGeometry.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __opaque_return;
            }
        }

        public unsafe CoreGeometryEditorElement GetValueAsGeometryEditorElement()
        {
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsGeometryEditorElement", this.Handle);
                nint __ret = CoreRT_Element_getValueAsGeometryEditorElement(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), errorHandle);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreGeometryEditorElement.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __opaque_return;
            }
        }

        public unsafe CoreGeoprocessingFeatureSet GetValueAsGeoprocessingFeatureSet()
        {
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsGeoprocessingFeatureSet", this.Handle);
                nint __ret = CoreRT_Element_getValueAsGeoprocessingFeatureSet(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), errorHandle);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreGeoprocessingFeatureSet.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __opaque_return;
            }
        }

        public unsafe CoreGeoprocessingParameter GetValueAsGeoprocessingParameter()
        {
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsGeoprocessingParameter", this.Handle);
                nint __ret = CoreRT_Element_getValueAsGeoprocessingParameter(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), errorHandle);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreGeoprocessingParameter.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __opaque_return;
            }
        }

        public unsafe CoreGeoprocessingParameterInfo GetValueAsGeoprocessingParameterInfo()
        {
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsGeoprocessingParameterInfo", this.Handle);
                nint __ret = CoreRT_Element_getValueAsGeoprocessingParameterInfo(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), errorHandle);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreGeoprocessingParameterInfo.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __opaque_return;
            }
        }

        public unsafe CoreGeoprocessingParameters GetValueAsGeoprocessingParameters()
        {
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsGeoprocessingParameters", this.Handle);
                nint __ret = CoreRT_Element_getValueAsGeoprocessingParameters(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), errorHandle);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreGeoprocessingParameters.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __opaque_return;
            }
        }

        public unsafe CoreGeotrigger GetValueAsGeotrigger()
        {
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsGeotrigger", this.Handle);
                nint __ret = CoreRT_Element_getValueAsGeotrigger(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), errorHandle);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreGeotrigger.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __opaque_return;
            }
        }

        public unsafe CoreGraphic GetValueAsGraphic()
        {
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsGraphic", this.Handle);
                nint __ret = CoreRT_Element_getValueAsGraphic(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), errorHandle);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreGraphic.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __opaque_return;
            }
        }
    }
}
