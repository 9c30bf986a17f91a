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
                nint err;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsEditResult", this.Handle);
                nint __ret = CoreRT_Element_getValueAsEditResult(this, &err);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), err);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreEditResult.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(err);
                return __opaque_return;
            }
        }

        public unsafe CoreElevationSource GetValueAsElevationSource()
        {
            {
                nint err;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsElevationSource", this.Handle);
                nint __ret = CoreRT_Element_getValueAsElevationSource(this, &err);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), err);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreElevationSource.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(err);
                return __opaque_return;
            }
        }

        public unsafe CoreError GetValueAsError()
        {
            {
                nint err;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsError", this.Handle);
                nint __ret = CoreRT_Element_getValueAsError(this, &err);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), err);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreError.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(err);
                return __opaque_return;
            }
        }

        public unsafe CoreEstimateTileCacheSizeResult GetValueAsEstimateTileCacheSizeResult()
        {
            {
                nint err;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsEstimateTileCacheSizeResult", this.Handle);
                nint __ret = CoreRT_Element_getValueAsEstimateTileCacheSizeResult(this, &err);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), err);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreEstimateTileCacheSizeResult.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(err);
                return __opaque_return;
            }
        }

        public unsafe CoreExportTileCacheParameters GetValueAsExportTileCacheParameters()
        {
            {
                nint err;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsExportTileCacheParameters", this.Handle);
                nint __ret = CoreRT_Element_getValueAsExportTileCacheParameters(this, &err);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), err);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreExportTileCacheParameters.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(err);
                return __opaque_return;
            }
        }

        public unsafe CoreExportVectorTilesParameters GetValueAsExportVectorTilesParameters()
        {
            {
                nint err;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsExportVectorTilesParameters", this.Handle);
                nint __ret = CoreRT_Element_getValueAsExportVectorTilesParameters(this, &err);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), err);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreExportVectorTilesParameters.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(err);
                return __opaque_return;
            }
        }

        public unsafe CoreExtensionLicense GetValueAsExtensionLicense()
        {
            {
                nint err;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsExtensionLicense", this.Handle);
                nint __ret = CoreRT_Element_getValueAsExtensionLicense(this, &err);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), err);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreExtensionLicense.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(err);
                return __opaque_return;
            }
        }

        public unsafe CoreFacility GetValueAsFacility()
        {
            {
                nint err;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsFacility", this.Handle);
                nint __ret = CoreRT_Element_getValueAsFacility(this, &err);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), err);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreFacility.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(err);
                return __opaque_return;
            }
        }

        public unsafe CoreFeature GetValueAsFeature()
        {
            {
                nint err;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsFeature", this.Handle);
                nint __ret = CoreRT_Element_getValueAsFeature(this, &err);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), err);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreFeature.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(err);
                return __opaque_return;
            }
        }

        public unsafe CoreFeatureCollectionTable GetValueAsFeatureCollectionTable()
        {
            {
                nint err;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsFeatureCollectionTable", this.Handle);
                nint __ret = CoreRT_Element_getValueAsFeatureCollectionTable(this, &err);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), err);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreFeatureCollectionTable.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(err);
                return __opaque_return;
            }
        }

        public unsafe CoreFeatureEditResult GetValueAsFeatureEditResult()
        {
            {
                nint err;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsFeatureEditResult", this.Handle);
                nint __ret = CoreRT_Element_getValueAsFeatureEditResult(this, &err);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), err);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreFeatureEditResult.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(err);
                return __opaque_return;
            }
        }

        public unsafe CoreFeatureQueryResult GetValueAsFeatureQueryResult()
        {
            {
                nint err;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsFeatureQueryResult", this.Handle);
                nint __ret = CoreRT_Element_getValueAsFeatureQueryResult(this, &err);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), err);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreFeatureQueryResult.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(err);
                return __opaque_return;
            }
        }

        public unsafe CoreFeatureSubtype GetValueAsFeatureSubtype()
        {
            {
                nint err;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsFeatureSubtype", this.Handle);
                nint __ret = CoreRT_Element_getValueAsFeatureSubtype(this, &err);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), err);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreFeatureSubtype.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(err);
                return __opaque_return;
            }
        }

        public unsafe CoreFeatureTable GetValueAsFeatureTable()
        {
            {
                nint err;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsFeatureTable", this.Handle);
                nint __ret = CoreRT_Element_getValueAsFeatureTable(this, &err);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), err);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreFeatureTable.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(err);
                return __opaque_return;
            }
        }

        public unsafe CoreFeatureTableEditResult GetValueAsFeatureTableEditResult()
        {
            {
                nint err;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsFeatureTableEditResult", this.Handle);
                nint __ret = CoreRT_Element_getValueAsFeatureTableEditResult(this, &err);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), err);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreFeatureTableEditResult.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(err);
                return __opaque_return;
            }
        }

        public unsafe CoreFeatureTemplate GetValueAsFeatureTemplate()
        {
            {
                nint err;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsFeatureTemplate", this.Handle);
                nint __ret = CoreRT_Element_getValueAsFeatureTemplate(this, &err);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), err);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreFeatureTemplate.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(err);
                return __opaque_return;
            }
        }

        public unsafe CoreFeatureType GetValueAsFeatureType()
        {
            {
                nint err;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsFeatureType", this.Handle);
                nint __ret = CoreRT_Element_getValueAsFeatureType(this, &err);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), err);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreFeatureType.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(err);
                return __opaque_return;
            }
        }

        public unsafe CoreField GetValueAsField()
        {
            {
                nint err;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsField", this.Handle);
                nint __ret = CoreRT_Element_getValueAsField(this, &err);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), err);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreField.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(err);
                return __opaque_return;
            }
        }

        public unsafe CoreFieldDescription GetValueAsFieldDescription()
        {
            {
                nint err;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsFieldDescription", this.Handle);
                nint __ret = CoreRT_Element_getValueAsFieldDescription(this, &err);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), err);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreFieldDescription.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(err);
                return __opaque_return;
            }
        }

        public unsafe CoreFieldGroup GetValueAsFieldGroup()
        {
            {
                nint err;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsFieldGroup", this.Handle);
                nint __ret = CoreRT_Element_getValueAsFieldGroup(this, &err);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), err);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreFieldGroup.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(err);
                return __opaque_return;
            }
        }

        public unsafe float GetValueAsFloat32()
        {
            {
                nint err;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsFloat32", this.Handle);
                float __ret = CoreRT_Element_getValueAsFloat32(this, &err);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, err);
                System.GC.KeepAlive(this);
                Interop.CheckError(err);
                return (float)__ret;
            }
        }

        public unsafe double GetValueAsFloat64()
        {
            {
                nint err;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsFloat64", this.Handle);
                double __ret = CoreRT_Element_getValueAsFloat64(this, &err);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, err);
                System.GC.KeepAlive(this);
                Interop.CheckError(err);
                return (double)__ret;
            }
        }

        public unsafe CoreFloorFacility GetValueAsFloorFacility()
        {
            {
                nint err;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsFloorFacility", this.Handle);
                nint __ret = CoreRT_Element_getValueAsFloorFacility(this, &err);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), err);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreFloorFacility.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(err);
                return __opaque_return;
            }
        }

        public unsafe CoreFloorLevel GetValueAsFloorLevel()
        {
            {
                nint err;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsFloorLevel", this.Handle);
                nint __ret = CoreRT_Element_getValueAsFloorLevel(this, &err);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), err);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreFloorLevel.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(err);
                return __opaque_return;
            }
        }

        public unsafe CoreFloorSite GetValueAsFloorSite()
        {
            {
                nint err;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsFloorSite", this.Handle);
                nint __ret = CoreRT_Element_getValueAsFloorSite(this, &err);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), err);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreFloorSite.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(err);
                return __opaque_return;
            }
        }

        public unsafe CoreFormAttachment GetValueAsFormAttachment()
        {
            {
                nint err;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsFormAttachment", this.Handle);
                nint __ret = CoreRT_Element_getValueAsFormAttachment(this, &err);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), err);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreFormAttachment.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(err);
                return __opaque_return;
            }
        }

        public unsafe CoreFormElement GetValueAsFormElement()
        {
            {
                nint err;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsFormElement", this.Handle);
                nint __ret = CoreRT_Element_getValueAsFormElement(this, &err);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), err);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreFormElement.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(err);
                return __opaque_return;
            }
        }

        public unsafe CoreFormExpressionEvaluationError GetValueAsFormExpressionEvaluationError()
        {
            {
                nint err;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsFormExpressionEvaluationError", this.Handle);
                nint __ret = CoreRT_Element_getValueAsFormExpressionEvaluationError(this, &err);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), err);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreFormExpressionEvaluationError.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(err);
                return __opaque_return;
            }
        }

        public unsafe CoreGUID GetValueAsGUID()
        {
            {
                nint err;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsGUID", this.Handle);
                nint __ret = CoreRT_Element_getValueAsGUID(this, &err);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), err);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreGUID.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(err);
                return __opaque_return;
            }
        }

        public unsafe CoreGenerateGeodatabaseParameters GetValueAsGenerateGeodatabaseParameters()
        {
            {
                nint err;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsGenerateGeodatabaseParameters", this.Handle);
                nint __ret = CoreRT_Element_getValueAsGenerateGeodatabaseParameters(this, &err);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), err);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreGenerateGeodatabaseParameters.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(err);
                return __opaque_return;
            }
        }

        public unsafe CoreGenerateLayerOption GetValueAsGenerateLayerOption()
        {
            {
                nint err;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsGenerateLayerOption", this.Handle);
                nint __ret = CoreRT_Element_getValueAsGenerateLayerOption(this, &err);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), err);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreGenerateLayerOption.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(err);
                return __opaque_return;
            }
        }

        public unsafe CoreGenerateOfflineMapParameterOverrides GetValueAsGenerateOfflineMapParameterOverrides()
        {
            {
                nint err;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsGenerateOfflineMapParameterOverrides", this.Handle);
                nint __ret = CoreRT_Element_getValueAsGenerateOfflineMapParameterOverrides(this, &err);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), err);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreGenerateOfflineMapParameterOverrides.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(err);
                return __opaque_return;
            }
        }

        public unsafe CoreGenerateOfflineMapParameters GetValueAsGenerateOfflineMapParameters()
        {
            {
                nint err;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsGenerateOfflineMapParameters", this.Handle);
                nint __ret = CoreRT_Element_getValueAsGenerateOfflineMapParameters(this, &err);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), err);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreGenerateOfflineMapParameters.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(err);
                return __opaque_return;
            }
        }

        public unsafe CoreGeoPackageFeatureTable GetValueAsGeoPackageFeatureTable()
        {
            {
                nint err;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsGeoPackageFeatureTable", this.Handle);
                nint __ret = CoreRT_Element_getValueAsGeoPackageFeatureTable(this, &err);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), err);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreGeoPackageFeatureTable.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(err);
                return __opaque_return;
            }
        }

        public unsafe CoreGeoPackageRaster GetValueAsGeoPackageRaster()
        {
            {
                nint err;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsGeoPackageRaster", this.Handle);
                nint __ret = CoreRT_Element_getValueAsGeoPackageRaster(this, &err);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), err);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreGeoPackageRaster.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(err);
                return __opaque_return;
            }
        }

        public unsafe CoreGeocodeResult GetValueAsGeocodeResult()
        {
            {
                nint err;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsGeocodeResult", this.Handle);
                nint __ret = CoreRT_Element_getValueAsGeocodeResult(this, &err);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), err);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreGeocodeResult.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(err);
                return __opaque_return;
            }
        }

        public unsafe CoreGeodatabase GetValueAsGeodatabase()
        {
            {
                nint err;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsGeodatabase", this.Handle);
                nint __ret = CoreRT_Element_getValueAsGeodatabase(this, &err);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), err);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreGeodatabase.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(err);
                return __opaque_return;
            }
        }

        public unsafe CoreGeodatabaseDeltaInfo GetValueAsGeodatabaseDeltaInfo()
        {
            {
                nint err;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsGeodatabaseDeltaInfo", this.Handle);
                nint __ret = CoreRT_Element_getValueAsGeodatabaseDeltaInfo(this, &err);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), err);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreGeodatabaseDeltaInfo.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(err);
                return __opaque_return;
            }
        }

        public unsafe CoreGeodatabaseFeatureTable GetValueAsGeodatabaseFeatureTable()
        {
            {
                nint err;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsGeodatabaseFeatureTable", this.Handle);
                nint __ret = CoreRT_Element_getValueAsGeodatabaseFeatureTable(this, &err);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), err);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreGeodatabaseFeatureTable.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(err);
                return __opaque_return;
            }
        }

        public unsafe CoreGeographicTransformationStep GetValueAsGeographicTransformationStep()
        {
            {
                nint err;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsGeographicTransformationStep", this.Handle);
                nint __ret = CoreRT_Element_getValueAsGeographicTransformationStep(this, &err);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), err);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreGeographicTransformationStep.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(err);
                return __opaque_return;
            }
        }

        public unsafe CoreGeometricEffect GetValueAsGeometricEffect()
        {
            {
                nint err;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsGeometricEffect", this.Handle);
                nint __ret = CoreRT_Element_getValueAsGeometricEffect(this, &err);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), err);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreGeometricEffect.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(err);
                return __opaque_return;
            }
        }

        public unsafe CoreGeometry GetValueAsGeometry()
        {
            {
                nint err;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsGeometry", this.Handle);
                nint __ret = CoreRT_Element_getValueAsGeometry(this, &err);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), err);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreGeometry.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(err);
                return __opaque_return;
            }
        }

        public unsafe CoreGeometryEditorElement GetValueAsGeometryEditorElement()
        {
            {
                nint err;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsGeometryEditorElement", this.Handle);
                nint __ret = CoreRT_Element_getValueAsGeometryEditorElement(this, &err);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), err);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreGeometryEditorElement.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(err);
                return __opaque_return;
            }
        }

        public unsafe CoreGeoprocessingFeatureSet GetValueAsGeoprocessingFeatureSet()
        {
            {
                nint err;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsGeoprocessingFeatureSet", this.Handle);
                nint __ret = CoreRT_Element_getValueAsGeoprocessingFeatureSet(this, &err);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), err);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreGeoprocessingFeatureSet.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(err);
                return __opaque_return;
            }
        }

        public unsafe CoreGeoprocessingParameter GetValueAsGeoprocessingParameter()
        {
            {
                nint err;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsGeoprocessingParameter", this.Handle);
                nint __ret = CoreRT_Element_getValueAsGeoprocessingParameter(this, &err);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), err);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreGeoprocessingParameter.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(err);
                return __opaque_return;
            }
        }

        public unsafe CoreGeoprocessingParameterInfo GetValueAsGeoprocessingParameterInfo()
        {
            {
                nint err;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsGeoprocessingParameterInfo", this.Handle);
                nint __ret = CoreRT_Element_getValueAsGeoprocessingParameterInfo(this, &err);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), err);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreGeoprocessingParameterInfo.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(err);
                return __opaque_return;
            }
        }

        public unsafe CoreGeoprocessingParameters GetValueAsGeoprocessingParameters()
        {
            {
                nint err;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsGeoprocessingParameters", this.Handle);
                nint __ret = CoreRT_Element_getValueAsGeoprocessingParameters(this, &err);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), err);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreGeoprocessingParameters.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(err);
                return __opaque_return;
            }
        }

        public unsafe CoreGeotrigger GetValueAsGeotrigger()
        {
            {
                nint err;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsGeotrigger", this.Handle);
                nint __ret = CoreRT_Element_getValueAsGeotrigger(this, &err);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), err);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreGeotrigger.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(err);
                return __opaque_return;
            }
        }

        public unsafe CoreGraphic GetValueAsGraphic()
        {
            {
                nint err;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsGraphic", this.Handle);
                nint __ret = CoreRT_Element_getValueAsGraphic(this, &err);
                InteropTrace.Log.EndNativeCall(callId, unchecked((nint)__ret), err);
                var __opaque_return = global::RuntimeCoreNet.GeneratedWrappers.CoreGraphic.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(err);
                return __opaque_return;
            }
        }
    }
}
