/*
 * Exposes a native feature-table object to managed code. Each public property and method forwards
 * to exactly one native entry point, passing the wrapper's handle and the address of a local that
 * receives an error handle. Synchronous members trace the call and turn the result into a managed
 * value: a wrapper built by the result type's PrivateCreateFromHandle, a String, a bool or a long.
 * They then keep the managed objects reachable with GC.KeepAlive and check the error handle last.
 * Members returning a CoreTask instead root the table with a GCHandle before the call and free it
 * when the task raises Completed, or at once when no task comes back.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    partial class CoreArcGISFeatureTable : CoreFeatureTable, ICoreFeatureFormSource
    {
        #region LibraryImports

        /// <summary>
        /// Creates a feature from a subtype. The table travels as thisHandle, and the native side
        /// reports failure by writing through outErrorHandle rather than through the returned
        /// pointer.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISFeatureTable_createFeatureWithSubtype(IntPtr thisHandle, IntPtr featureSubtype, IntPtr* outErrorHandle);

        /// <summary>
        /// Same as the subtype variant but with a geometry handle as well; the two-argument subtype
        /// overload of CreateFeature calls it.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISFeatureTable_createFeatureWithSubtypeAndGeometry(IntPtr thisHandle, IntPtr featureSubtype, IntPtr geometry, IntPtr* outErrorHandle);

        /// <summary>
        /// Template-based creation. With the subtype and type imports, these six entry points back
        /// the six CreateFeature overloads one to one.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISFeatureTable_createFeatureWithTemplate(IntPtr thisHandle, IntPtr featureTemplate, IntPtr* outErrorHandle);

        /// <summary>
        /// Template plus geometry; backs the CreateFeature overload that takes both.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISFeatureTable_createFeatureWithTemplateAndGeometry(IntPtr thisHandle, IntPtr featureTemplate, IntPtr geometry, IntPtr* outErrorHandle);

        /// <summary>
        /// Feature-type-based creation, matching the single-argument CreateFeature overload for
        /// CoreFeatureType.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISFeatureTable_createFeatureWithType(IntPtr thisHandle, IntPtr featureType, IntPtr* outErrorHandle);

        /// <summary>
        /// Feature type plus geometry, matching the last CreateFeature overload.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISFeatureTable_createFeatureWithTypeAndGeometry(IntPtr thisHandle, IntPtr featureType, IntPtr geometry, IntPtr* outErrorHandle);

        /// <summary>
        /// Returns a handle to a native task rather than the features themselves;
        /// GetAddedFeaturesAsync wraps it as a CoreTask.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISFeatureTable_getAddedFeatures(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Also returns a task handle, even though the eventual result is a count.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISFeatureTable_getAddedFeaturesCount(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Returns a plain handle that the ContingentValuesDefinition getter wraps; no task is
        /// involved.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISFeatureTable_getContingentValuesDefinition(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Returns an element handle rather than a number, so the subtype code arrives wrapped as a
        /// CoreElement.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISFeatureTable_getDefaultSubtypeCode(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Task handle for the deleted-features query, wrapped by GetDeletedFeaturesAsync.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISFeatureTable_getDeletedFeatures(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Task handle whose eventual result is the count of deleted features.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISFeatureTable_getDeletedFeaturesCount(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Returns an array handle, wrapped as a CoreArray by EditableAttributeFields.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISFeatureTable_getEditableAttributeFields(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Returns the form-definition handle read by the FeatureFormDefinition property.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISFeatureTable_getFeatureFormDefinition(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Array handle for FeatureSubtypes; a fresh call is made on every property read.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISFeatureTable_getFeatureSubtypes(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Array handle for FeatureTemplates.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISFeatureTable_getFeatureTemplates(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Array handle for FeatureTypes.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISFeatureTable_getFeatureTypes(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Returns a CoreInteropString rather than a pointer; the caller passes it straight to
        /// Interop.ConvertString.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_ArcGISFeatureTable_getGlobalIdField(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Flags cross the boundary as a signed byte; the caller treats any non-zero value as true.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_ArcGISFeatureTable_getHasAttachments(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Handle wrapped as CoreArcGISFeatureLayerInfo by the LayerInfo getter.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISFeatureTable_getLayerInfo(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Task handle for the local-edits query used by GetLocalEditsAsync.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISFeatureTable_getLocalEdits(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Task handle whose result is the local-edit count.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISFeatureTable_getLocalEditsCount(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// String result, converted by Interop.ConvertString in ObjectIdField.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_ArcGISFeatureTable_getObjectIdField(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Synchronous array handle; unlike the related-feature queries, no task is returned.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISFeatureTable_getRelatedTables(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Same as getRelatedTables but takes a relationship-info handle as an extra input.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISFeatureTable_getRelatedTablesWithRelationshipInfo(IntPtr thisHandle, IntPtr relationshipInfo, IntPtr* outErrorHandle);

        /// <summary>
        /// Returns a 64-bit value directly, so no wrapping or conversion is needed.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial long CoreRT_ArcGISFeatureTable_getServiceLayerId(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// String result for SubtypeField.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_ArcGISFeatureTable_getSubtypeField(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Vector handle for the SubtypeSubtables getter; the matching setter import is
        /// setSubtypeSubtables.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISFeatureTable_getSubtypeSubtables(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// String result for TypeIdField.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_ArcGISFeatureTable_getTypeIdField(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Marked obsolete like the UnknownJSON property that calls it. Because the caller is
        /// itself obsolete, C# raises no obsolete warning for the call inside it.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll"), Obsolete("200.8.0 To get any unrecognized JSON values, parse the result of ref@Map.toJSON()")]
        private static unsafe partial IntPtr CoreRT_ArcGISFeatureTable_getUnknownJSON(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Obsolete in step with UnsupportedJSON, which is its only caller here.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll"), Obsolete("200.8.0 To get a ref@FeatureFormDefinition, use the ref@FeatureFormSource.featureFormDefinition property")]
        private static unsafe partial IntPtr CoreRT_ArcGISFeatureTable_getUnsupportedJSON(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Task handle for the updated-features query.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISFeatureTable_getUpdatedFeatures(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Task handle whose result is the updated-feature count.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISFeatureTable_getUpdatedFeaturesCount(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Getter for the advanced-symbology flag, encoded as a signed byte.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_ArcGISFeatureTable_getUseAdvancedSymbology(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// String result for Username.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_ArcGISFeatureTable_getUsername(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Synchronous flag, in contrast to the task-based local-edit list and count imports.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_ArcGISFeatureTable_hasLocalEdits(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Takes the feature handle whose related records are counted; returns a task handle.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISFeatureTable_queryRelatedFeatureCount(IntPtr thisHandle, IntPtr feature, IntPtr* outErrorHandle);

        /// <summary>
        /// Count query with an extra parameters handle; still returns a task handle.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISFeatureTable_queryRelatedFeatureCountWithParameters(IntPtr thisHandle, IntPtr feature, IntPtr parameters, IntPtr* outErrorHandle);

        /// <summary>
        /// Related-feature query for one feature handle, returning a task handle.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISFeatureTable_queryRelatedFeatures(IntPtr thisHandle, IntPtr feature, IntPtr* outErrorHandle);

        /// <summary>
        /// Related-feature query with a parameters handle.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISFeatureTable_queryRelatedFeaturesWithParameters(IntPtr thisHandle, IntPtr feature, IntPtr parameters, IntPtr* outErrorHandle);

        /// <summary>
        /// Returns nothing; failure is reported only through outErrorHandle.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_ArcGISFeatureTable_setSubtypeSubtables(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        /// <summary>
        /// Receives the flag as a signed byte; the setter sends 1 for true and 0 for false.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_ArcGISFeatureTable_setUseAdvancedSymbology(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);

        /// <summary>
        /// Synchronous validation that returns an array handle.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISFeatureTable_validateContingencyConstraints(IntPtr thisHandle, IntPtr feature, IntPtr* outErrorHandle);

        /// <summary>
        /// Relationship validation that returns a task handle rather than a result.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISFeatureTable_validateRelationshipConstraintsAsync(IntPtr thisHandle, IntPtr feature, IntPtr* outErrorHandle);
        /// <summary>
        /// nint is the same type as IntPtr. The field string is marshalled as a zero-terminated
        /// UTF-8 buffer that exists only for the duration of the call.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_ArcGISFeatureTable_getContingentValues(nint thisHandle, nint feature, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string field, nint* outErrorHandle);
        /// <summary>
        /// Name lookup; the name is marshalled to UTF-8 like the field in getContingentValues.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_ArcGISFeatureTable_getFeatureTemplate(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string name, nint* outErrorHandle);
        /// <summary>
        /// Name lookup for feature types, with the same UTF-8 string marshalling.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_ArcGISFeatureTable_getFeatureType(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string name, nint* outErrorHandle);




        #endregion // LibraryImports

        // Constructor for base Core types.
        protected CoreArcGISFeatureTable(IntPtr handle) : base(handle) { }

        // Used when a core class instance id is found.
        protected CoreArcGISFeatureTable(IntPtr handle, long instanceId) : base(handle, instanceId) { }

        // Handle creation and caching.
        internal static CoreArcGISFeatureTable PrivateCreateFromHandle(IntPtr handle)
        {
            // Delegates to the base factory, which decides what wrapper to build for the handle.
            // The `as` cast yields null both when that factory returns null and when its object is
            // not a CoreArcGISFeatureTable, so callers must handle null.
            return CoreFeatureTable.PrivateCreateFromHandle(handle) as CoreArcGISFeatureTable;
        }

        // Handle creation and caching.
        internal new static CoreArcGISFeatureTable PrivateCreateFromHandleInternal_CoreArcGISFeatureTable(IntPtr handle, long instanceId)
        {
            // `new` hides the base member of the same name. This one always builds a fresh wrapper
            // from the handle and instance id and does no lookup of its own.
            return new CoreArcGISFeatureTable(handle, instanceId);
        }

        /// <summary>
        /// Read-only. Each get makes a new native call and nothing is cached in this wrapper, so
        /// repeated reads repeat the round trip.
        /// </summary>
        public unsafe CoreContingentValuesDefinition ContingentValuesDefinition
        {
            get
            {
                // Receives the error handle written by native code. C# accepts taking the address
                // of an unassigned local and treats it as assigned afterwards, so the later reads
                // depend on the native call writing it.
                IntPtr errorHandle;
                // Opens a trace entry. The returned callId must reach EndNativeCall so the same
                // entry is closed.
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureTable_getContingentValuesDefinition", Handle);
                // `this` is passed where the import expects an IntPtr, relying on an implicit
                // conversion that yields the wrapper's native handle.
                var __retVal_native = CoreRT_ArcGISFeatureTable_getContingentValuesDefinition(this, &errorHandle);
                // The raw handle is traced before wrapping, so the log holds the native value even
                // if wrapping or the error check goes wrong later.
                InteropTrace.Log.EndNativeCall(callId, __retVal_native, errorHandle);
                // Wrapping happens before the error check; if the check raises an error, the
                // wrapper built here is simply dropped.
                var __retVal = CoreContingentValuesDefinition.PrivateCreateFromHandle(__retVal_native);
                // Keeps this wrapper reachable until the native call and the wrapping are done.
                // Without it, the collector could reclaim the wrapper once its handle was read,
                // while native code was still using that handle.
                GC.KeepAlive(this);
                // Checked last, after every KeepAlive, so an error cannot cut the keep-alive steps
                // short.
                Interop.CheckError(errorHandle);
                return __retVal;
            }
        }

        /// <summary>
        /// The default subtype code comes back as a generic CoreElement, so its concrete value type
        /// is whatever the native element holds.
        /// </summary>
        public unsafe CoreElement DefaultSubtypeCode
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureTable_getDefaultSubtypeCode", Handle);
                var __retVal_native = CoreRT_ArcGISFeatureTable_getDefaultSubtypeCode(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __retVal_native, errorHandle);
                // CoreElement.PrivateCreateFromHandle decides how the handle becomes a wrapper;
                // the trace above has already recorded the raw value.
                var __retVal = CoreElement.PrivateCreateFromHandle(__retVal_native);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __retVal;
            }
        }

        /// <summary>
        /// A fresh CoreArray per read. Nothing here says what the array holds, so callers rely on
        /// the native contract for the element type.
        /// </summary>
        public unsafe CoreArray EditableAttributeFields
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureTable_getEditableAttributeFields", Handle);
                var __retVal_native = CoreRT_ArcGISFeatureTable_getEditableAttributeFields(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __retVal_native, errorHandle);
                // Wrapped before the error check, following the same order as every
                // handle-returning getter in this class.
                var __retVal = CoreArray.PrivateCreateFromHandle(__retVal_native);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __retVal;
            }
        }

        /// <summary>
        /// Another table-level object fetched anew from native code on every read.
        /// </summary>
        public unsafe CoreFeatureFormDefinition FeatureFormDefinition
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureTable_getFeatureFormDefinition", Handle);
                var __retVal_native = CoreRT_ArcGISFeatureTable_getFeatureFormDefinition(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __retVal_native, errorHandle);
                // The form-definition wrapper comes from CoreFeatureFormDefinition's own factory,
                // not from this class.
                var __retVal = CoreFeatureFormDefinition.PrivateCreateFromHandle(__retVal_native);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __retVal;
            }
        }

        /// <summary>
        /// Array of subtypes. The CreateFeature overloads take a single CoreFeatureSubtype, so
        /// callers pick one from here or elsewhere.
        /// </summary>
        public unsafe CoreArray FeatureSubtypes
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureTable_getFeatureSubtypes", Handle);
                var __retVal_native = CoreRT_ArcGISFeatureTable_getFeatureSubtypes(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __retVal_native, errorHandle);
                var __retVal = CoreArray.PrivateCreateFromHandle(__retVal_native);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __retVal;
            }
        }

        /// <summary>
        /// Array of templates. GetFeatureTemplate offers a by-name lookup through a separate native
        /// call instead of scanning this array.
        /// </summary>
        public unsafe CoreArray FeatureTemplates
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureTable_getFeatureTemplates", Handle);
                var __retVal_native = CoreRT_ArcGISFeatureTable_getFeatureTemplates(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __retVal_native, errorHandle);
                var __retVal = CoreArray.PrivateCreateFromHandle(__retVal_native);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __retVal;
            }
        }

        /// <summary>
        /// Array of feature types. GetFeatureType is the by-name alternative.
        /// </summary>
        public unsafe CoreArray FeatureTypes
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureTable_getFeatureTypes", Handle);
                var __retVal_native = CoreRT_ArcGISFeatureTable_getFeatureTypes(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __retVal_native, errorHandle);
                var __retVal = CoreArray.PrivateCreateFromHandle(__retVal_native);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __retVal;
            }
        }

        /// <summary>
        /// String getter; no handle is returned, so there is nothing to wrap.
        /// </summary>
        public unsafe String GlobalIdField
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureTable_getGlobalIdField", Handle);
                // The native string is converted in the same expression as the call, so only the
                // managed String is kept afterwards.
                String __retVal = Interop.ConvertString(CoreRT_ArcGISFeatureTable_getGlobalIdField(this, &errorHandle));
                // IntPtr.Zero is traced as the result because a string return is not a handle.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __retVal;
            }
        }

        /// <summary>
        /// Read-only flag with the same trace, keep-alive and check order as the handle getters.
        /// </summary>
        public unsafe bool HasAttachments
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureTable_getHasAttachments", Handle);
                // The sbyte is compared with zero: 1 gives true, 0 gives false, and any other
                // value, such as -1, also gives true.
                bool __retVal = CoreRT_ArcGISFeatureTable_getHasAttachments(this, &errorHandle) != 0;
                // Zero is logged as the result because a flag is not a handle.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __retVal;
            }
        }

        /// <summary>
        /// Layer information is wrapped by CoreArcGISFeatureLayerInfo's factory on each read.
        /// </summary>
        public unsafe CoreArcGISFeatureLayerInfo LayerInfo
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureTable_getLayerInfo", Handle);
                var __retVal_native = CoreRT_ArcGISFeatureTable_getLayerInfo(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __retVal_native, errorHandle);
                var __retVal = CoreArcGISFeatureLayerInfo.PrivateCreateFromHandle(__retVal_native);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __retVal;
            }
        }

        /// <summary>
        /// Name of the object-id field, read as a string on each access.
        /// </summary>
        public unsafe String ObjectIdField
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureTable_getObjectIdField", Handle);
                // Same inline conversion as GlobalIdField; the converted String is the only thing
                // kept.
                String __retVal = Interop.ConvertString(CoreRT_ArcGISFeatureTable_getObjectIdField(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __retVal;
            }
        }

        /// <summary>
        /// Numeric getter with no conversion step.
        /// </summary>
        public unsafe long ServiceLayerId
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureTable_getServiceLayerId", Handle);
                // The long from native code is returned as is; for example, 3 from native code is
                // returned as 3.
                long __retVal = CoreRT_ArcGISFeatureTable_getServiceLayerId(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __retVal;
            }
        }

        /// <summary>
        /// Subtype field name, converted like the other string getters.
        /// </summary>
        public unsafe String SubtypeField
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureTable_getSubtypeField", Handle);
                String __retVal = Interop.ConvertString(CoreRT_ArcGISFeatureTable_getSubtypeField(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __retVal;
            }
        }

        /// <summary>
        /// The only vector-valued property here, and one of two properties with a setter.
        /// </summary>
        public unsafe CoreVector SubtypeSubtables
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureTable_getSubtypeSubtables", Handle);
                var __retVal_native = CoreRT_ArcGISFeatureTable_getSubtypeSubtables(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __retVal_native, errorHandle);
                // The vector is wrapped anew on each get; changes to the returned wrapper are not
                // known to reach the table.
                var __retVal = CoreVector.PrivateCreateFromHandle(__retVal_native);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __retVal;
            }
            // Sends the new vector's handle through the same implicit conversion used for `this`.
            set
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureTable_setSubtypeSubtables", Handle);
                // The native setter returns nothing, so errors surface only through errorHandle.
                CoreRT_ArcGISFeatureTable_setSubtypeSubtables(this, value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                // value is kept alive too, because only its handle crossed into native code and
                // the wrapper could otherwise be collected during the call.
                GC.KeepAlive(value);
                // Checked after both KeepAlive calls, as in the getters.
                Interop.CheckError(errorHandle);
            }
        }

        /// <summary>
        /// Type-id field name as a string.
        /// </summary>
        public unsafe String TypeIdField
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureTable_getTypeIdField", Handle);
                String __retVal = Interop.ConvertString(CoreRT_ArcGISFeatureTable_getTypeIdField(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __retVal;
            }
        }

        /// <summary>
        /// Obsolete like the import it calls. It still returns a CoreDictionary built anew on each
        /// read.
        /// </summary>
        [Obsolete("200.8.0 To get any unrecognized JSON values, parse the result of ref@Map.toJSON()")]
        public unsafe CoreDictionary UnknownJSON
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureTable_getUnknownJSON", Handle);
                var __retVal_native = CoreRT_ArcGISFeatureTable_getUnknownJSON(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __retVal_native, errorHandle);
                // Wrapped by CoreDictionary's factory, the same as UnsupportedJSON below.
                var __retVal = CoreDictionary.PrivateCreateFromHandle(__retVal_native);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __retVal;
            }
        }

        /// <summary>
        /// Obsolete; the same pattern as UnknownJSON but backed by getUnsupportedJSON.
        /// </summary>
        [Obsolete("200.8.0 To get a ref@FeatureFormDefinition, use the ref@FeatureFormSource.featureFormDefinition property")]
        public unsafe CoreDictionary UnsupportedJSON
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureTable_getUnsupportedJSON", Handle);
                var __retVal_native = CoreRT_ArcGISFeatureTable_getUnsupportedJSON(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __retVal_native, errorHandle);
                var __retVal = CoreDictionary.PrivateCreateFromHandle(__retVal_native);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __retVal;
            }
        }

        /// <summary>
        /// Read-write flag. Getter and setter each cost one native call.
        /// </summary>
        public unsafe bool UseAdvancedSymbology
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureTable_getUseAdvancedSymbology", Handle);
                // Read back with != 0, so any non-zero byte from native code counts as true.
                bool __retVal = CoreRT_ArcGISFeatureTable_getUseAdvancedSymbology(this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __retVal;
            }
            // The setter has no return value to trace, so zero is logged.
            set
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureTable_setUseAdvancedSymbology", Handle);
                // true is sent as 1 and false as 0, the encoding the getter reads back with != 0.
                CoreRT_ArcGISFeatureTable_setUseAdvancedSymbology(this, (sbyte)(value ? 1 : 0), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
            }
        }

        /// <summary>
        /// Username string, converted inline like the other string getters.
        /// </summary>
        public unsafe String Username
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureTable_getUsername", Handle);
                // Only the converted String survives; the interop string is not kept.
                String __retVal = Interop.ConvertString(CoreRT_ArcGISFeatureTable_getUsername(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __retVal;
            }
        }

        /// <summary>
        /// Wraps whatever feature handle native code returns. Nothing in this method stores the
        /// feature in the table.
        /// </summary>
        public unsafe CoreArcGISFeature CreateFeature(CoreFeatureSubtype featureSubtype)
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureTable_createFeatureWithSubtype", Handle);
            var __retVal_native = CoreRT_ArcGISFeatureTable_createFeatureWithSubtype(this, featureSubtype, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retVal_native, errorHandle);
            // Wrapped before the error check, so a failed creation still produces a wrapper that
            // is then dropped.
            var __retVal = CoreArcGISFeature.PrivateCreateFromHandle(__retVal_native);
            GC.KeepAlive(this);
            // featureSubtype is kept alive because native code received only its handle.
            GC.KeepAlive(featureSubtype);
            Interop.CheckError(errorHandle);
            return __retVal;
        }

        /// <summary>
        /// geometry is the third object whose handle crosses the boundary, so it gets its own
        /// KeepAlive below.
        /// </summary>
        public unsafe CoreArcGISFeature CreateFeature(CoreFeatureSubtype featureSubtype, CoreGeometry geometry)
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureTable_createFeatureWithSubtypeAndGeometry", Handle);
            var __retVal_native = CoreRT_ArcGISFeatureTable_createFeatureWithSubtypeAndGeometry(this, featureSubtype, geometry, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retVal_native, errorHandle);
            var __retVal = CoreArcGISFeature.PrivateCreateFromHandle(__retVal_native);
            GC.KeepAlive(this);
            GC.KeepAlive(featureSubtype);
            // Without this, the geometry wrapper could be collected while native code was still
            // reading its handle.
            GC.KeepAlive(geometry);
            Interop.CheckError(errorHandle);
            return __retVal;
        }

        /// <summary>
        /// Template variant. The wrapper-building steps are identical to the subtype overloads.
        /// </summary>
        public unsafe CoreArcGISFeature CreateFeature(CoreFeatureTemplate featureTemplate)
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureTable_createFeatureWithTemplate", Handle);
            var __retVal_native = CoreRT_ArcGISFeatureTable_createFeatureWithTemplate(this, featureTemplate, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retVal_native, errorHandle);
            var __retVal = CoreArcGISFeature.PrivateCreateFromHandle(__retVal_native);
            GC.KeepAlive(this);
            // The template is kept alive for the same reason as the subtype in the first overload.
            GC.KeepAlive(featureTemplate);
            Interop.CheckError(errorHandle);
            return __retVal;
        }

        /// <summary>
        /// Template plus geometry; three managed objects are kept alive after the call.
        /// </summary>
        public unsafe CoreArcGISFeature CreateFeature(CoreFeatureTemplate featureTemplate, CoreGeometry geometry)
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureTable_createFeatureWithTemplateAndGeometry", Handle);
            var __retVal_native = CoreRT_ArcGISFeatureTable_createFeatureWithTemplateAndGeometry(this, featureTemplate, geometry, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retVal_native, errorHandle);
            var __retVal = CoreArcGISFeature.PrivateCreateFromHandle(__retVal_native);
            GC.KeepAlive(this);
            GC.KeepAlive(featureTemplate);
            GC.KeepAlive(geometry);
            Interop.CheckError(errorHandle);
            return __retVal;
        }

        /// <summary>
        /// Feature-type variant, backed by createFeatureWithType.
        /// </summary>
        public unsafe CoreArcGISFeature CreateFeature(CoreFeatureType featureType)
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureTable_createFeatureWithType", Handle);
            var __retVal_native = CoreRT_ArcGISFeatureTable_createFeatureWithType(this, featureType, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retVal_native, errorHandle);
            var __retVal = CoreArcGISFeature.PrivateCreateFromHandle(__retVal_native);
            GC.KeepAlive(this);
            GC.KeepAlive(featureType);
            Interop.CheckError(errorHandle);
            return __retVal;
        }

        /// <summary>
        /// Feature type plus geometry; the last of the six creation overloads.
        /// </summary>
        public unsafe CoreArcGISFeature CreateFeature(CoreFeatureType featureType, CoreGeometry geometry)
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureTable_createFeatureWithTypeAndGeometry", Handle);
            var __retVal_native = CoreRT_ArcGISFeatureTable_createFeatureWithTypeAndGeometry(this, featureType, geometry, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retVal_native, errorHandle);
            var __retVal = CoreArcGISFeature.PrivateCreateFromHandle(__retVal_native);
            GC.KeepAlive(this);
            GC.KeepAlive(featureType);
            GC.KeepAlive(geometry);
            Interop.CheckError(errorHandle);
            return __retVal;
        }

        /// <summary>
        /// Returns the task, not the features. Callers obtain the result through the CoreTask once
        /// it completes.
        /// </summary>
        public unsafe CoreTask GetAddedFeaturesAsync()
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureTable_getAddedFeatures", Handle);
            // A normal GCHandle roots the table from before the native call until the task
            // completes. This replaces GC.KeepAlive(this), which would only cover this method's
            // own run.
            var __thisHandle = GCHandle.Alloc(this);
            IntPtr __retVal_native = CoreRT_ArcGISFeatureTable_getAddedFeatures(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retVal_native, errorHandle);
            // A null wrapper means there is no task to signal completion, which is why the else
            // branch frees the handle at once.
            var __retVal = CoreTask.PrivateCreateFromHandle(__retVal_native);
            if (__retVal != null) {
                // Set to null first so the lambda can refer to its own delegate when it
                // unsubscribes.
                EventHandler __completedHandler = null;
                // On completion the handler removes itself, so the task stops referencing the
                // closure, and frees the handle. IsAllocated guards against calling Free on a
                // handle that is not allocated, which throws.
                __completedHandler = (object o, EventArgs e) => { __retVal.Completed -= __completedHandler; if (__thisHandle.IsAllocated) { __thisHandle.Free(); } };
                // Until Completed is raised, the table stays rooted; a task that never completes
                // keeps it alive.
                __retVal.Completed += __completedHandler;
            } else { if (__thisHandle.IsAllocated) { __thisHandle.Free(); } } 
            // Unlike the synchronous members, the check also receives a flag and the GCHandle;
            // what it does with them is decided inside Interop.CheckError.
            Interop.CheckError(errorHandle, true, __thisHandle);
            return __retVal;
        }

        /// <summary>
        /// Count of added features, delivered through a task with the same rooting pattern.
        /// </summary>
        public unsafe CoreTask GetAddedFeaturesCountAsync()
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureTable_getAddedFeaturesCount", Handle);
            var __thisHandle = GCHandle.Alloc(this);
            IntPtr __retVal_native = CoreRT_ArcGISFeatureTable_getAddedFeaturesCount(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retVal_native, errorHandle);
            // Wrapped even before the error check, so a task may exist when the check reports an
            // error.
            var __retVal = CoreTask.PrivateCreateFromHandle(__retVal_native);
            if (__retVal != null) {
                EventHandler __completedHandler = null;
                __completedHandler = (object o, EventArgs e) => { __retVal.Completed -= __completedHandler; if (__thisHandle.IsAllocated) { __thisHandle.Free(); } };
                __retVal.Completed += __completedHandler;
            } else { if (__thisHandle.IsAllocated) { __thisHandle.Free(); } } 
            Interop.CheckError(errorHandle, true, __thisHandle);
            return __retVal;
        }

        /// <summary>
        /// Synchronous lookup that needs both a feature and a field name.
        /// </summary>
        public unsafe CoreContingentValuesResult GetContingentValues(CoreArcGISFeature feature, String field)
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureTable_getContingentValues", Handle);
            // The field name goes through Interop.PassStringToCore and then the import's UTF-8
            // marshalling, which hands native code a zero-terminated buffer only for this call.
            var __retVal_native = CoreRT_ArcGISFeatureTable_getContingentValues(this, feature, Interop.PassStringToCore(field), &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retVal_native, errorHandle);
            var __retVal = CoreContingentValuesResult.PrivateCreateFromHandle(__retVal_native);
            GC.KeepAlive(this);
            // Only feature needs KeepAlive among the arguments. The field string reaches native
            // code as a marshalled copy, not as a handle to a managed wrapper.
            GC.KeepAlive(feature);
            Interop.CheckError(errorHandle);
            return __retVal;
        }

        /// <summary>
        /// Deleted-feature list as a task; the table stays rooted until the task completes.
        /// </summary>
        public unsafe CoreTask GetDeletedFeaturesAsync()
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureTable_getDeletedFeatures", Handle);
            var __thisHandle = GCHandle.Alloc(this);
            IntPtr __retVal_native = CoreRT_ArcGISFeatureTable_getDeletedFeatures(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retVal_native, errorHandle);
            // If this is null, the handle allocated above is freed in the else branch before the
            // error check.
            var __retVal = CoreTask.PrivateCreateFromHandle(__retVal_native);
            if (__retVal != null) {
                EventHandler __completedHandler = null;
                __completedHandler = (object o, EventArgs e) => { __retVal.Completed -= __completedHandler; if (__thisHandle.IsAllocated) { __thisHandle.Free(); } };
                __retVal.Completed += __completedHandler;
            } else { if (__thisHandle.IsAllocated) { __thisHandle.Free(); } } 
            Interop.CheckError(errorHandle, true, __thisHandle);
            return __retVal;
        }

        /// <summary>
        /// Deleted-feature count as a task, using the same GCHandle lifecycle.
        /// </summary>
        public unsafe CoreTask GetDeletedFeaturesCountAsync()
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureTable_getDeletedFeaturesCount", Handle);
            var __thisHandle = GCHandle.Alloc(this);
            IntPtr __retVal_native = CoreRT_ArcGISFeatureTable_getDeletedFeaturesCount(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retVal_native, errorHandle);
            var __retVal = CoreTask.PrivateCreateFromHandle(__retVal_native);
            if (__retVal != null) {
                EventHandler __completedHandler = null;
                __completedHandler = (object o, EventArgs e) => { __retVal.Completed -= __completedHandler; if (__thisHandle.IsAllocated) { __thisHandle.Free(); } };
                __retVal.Completed += __completedHandler;
            } else { if (__thisHandle.IsAllocated) { __thisHandle.Free(); } } 
            Interop.CheckError(errorHandle, true, __thisHandle);
            return __retVal;
        }

        /// <summary>
        /// By-name template lookup. The wrapper comes from
        /// CoreFeatureTemplate.PrivateCreateFromHandle, and no check of the returned handle is made
        /// here.
        /// </summary>
        public unsafe CoreFeatureTemplate GetFeatureTemplate(String name)
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureTable_getFeatureTemplate", Handle);
            // The name is marshalled to UTF-8 for the call, so it needs no KeepAlive afterwards.
            var __retVal_native = CoreRT_ArcGISFeatureTable_getFeatureTemplate(this, Interop.PassStringToCore(name), &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retVal_native, errorHandle);
            var __retVal = CoreFeatureTemplate.PrivateCreateFromHandle(__retVal_native);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return __retVal;
        }

        /// <summary>
        /// By-name feature-type lookup, structured exactly like GetFeatureTemplate.
        /// </summary>
        public unsafe CoreFeatureType GetFeatureType(String name)
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureTable_getFeatureType", Handle);
            var __retVal_native = CoreRT_ArcGISFeatureTable_getFeatureType(this, Interop.PassStringToCore(name), &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retVal_native, errorHandle);
            var __retVal = CoreFeatureType.PrivateCreateFromHandle(__retVal_native);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return __retVal;
        }

        /// <summary>
        /// Local-edit list as a task. HasLocalEdits gives a synchronous yes or no instead.
        /// </summary>
        public unsafe CoreTask GetLocalEditsAsync()
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureTable_getLocalEdits", Handle);
            var __thisHandle = GCHandle.Alloc(this);
            IntPtr __retVal_native = CoreRT_ArcGISFeatureTable_getLocalEdits(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retVal_native, errorHandle);
            // The task wrapper is what carries the completion event that frees the root.
            var __retVal = CoreTask.PrivateCreateFromHandle(__retVal_native);
            if (__retVal != null) {
                EventHandler __completedHandler = null;
                __completedHandler = (object o, EventArgs e) => { __retVal.Completed -= __completedHandler; if (__thisHandle.IsAllocated) { __thisHandle.Free(); } };
                __retVal.Completed += __completedHandler;
            } else { if (__thisHandle.IsAllocated) { __thisHandle.Free(); } } 
            Interop.CheckError(errorHandle, true, __thisHandle);
            return __retVal;
        }

        /// <summary>
        /// Local-edit count as a task.
        /// </summary>
        public unsafe CoreTask GetLocalEditsCountAsync()
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureTable_getLocalEditsCount", Handle);
            var __thisHandle = GCHandle.Alloc(this);
            IntPtr __retVal_native = CoreRT_ArcGISFeatureTable_getLocalEditsCount(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retVal_native, errorHandle);
            var __retVal = CoreTask.PrivateCreateFromHandle(__retVal_native);
            if (__retVal != null) {
                EventHandler __completedHandler = null;
                __completedHandler = (object o, EventArgs e) => { __retVal.Completed -= __completedHandler; if (__thisHandle.IsAllocated) { __thisHandle.Free(); } };
                __retVal.Completed += __completedHandler;
            } else { if (__thisHandle.IsAllocated) { __thisHandle.Free(); } } 
            Interop.CheckError(errorHandle, true, __thisHandle);
            return __retVal;
        }

        /// <summary>
        /// Synchronous, unlike the related-feature queries below, which return tasks.
        /// </summary>
        public unsafe CoreArray GetRelatedTables()
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureTable_getRelatedTables", Handle);
            var __retVal_native = CoreRT_ArcGISFeatureTable_getRelatedTables(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retVal_native, errorHandle);
            var __retVal = CoreArray.PrivateCreateFromHandle(__retVal_native);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return __retVal;
        }

        /// <summary>
        /// Filtered overload. relationshipInfo is kept alive because only its handle reached native
        /// code.
        /// </summary>
        public unsafe CoreArray GetRelatedTables(CoreRelationshipInfo relationshipInfo)
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureTable_getRelatedTablesWithRelationshipInfo", Handle);
            var __retVal_native = CoreRT_ArcGISFeatureTable_getRelatedTablesWithRelationshipInfo(this, relationshipInfo, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retVal_native, errorHandle);
            var __retVal = CoreArray.PrivateCreateFromHandle(__retVal_native);
            GC.KeepAlive(this);
            GC.KeepAlive(relationshipInfo);
            Interop.CheckError(errorHandle);
            return __retVal;
        }

        /// <summary>
        /// Updated-feature list as a task.
        /// </summary>
        public unsafe CoreTask GetUpdatedFeaturesAsync()
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureTable_getUpdatedFeatures", Handle);
            var __thisHandle = GCHandle.Alloc(this);
            IntPtr __retVal_native = CoreRT_ArcGISFeatureTable_getUpdatedFeatures(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retVal_native, errorHandle);
            var __retVal = CoreTask.PrivateCreateFromHandle(__retVal_native);
            if (__retVal != null) {
                EventHandler __completedHandler = null;
                __completedHandler = (object o, EventArgs e) => { __retVal.Completed -= __completedHandler; if (__thisHandle.IsAllocated) { __thisHandle.Free(); } };
                __retVal.Completed += __completedHandler;
            } else { if (__thisHandle.IsAllocated) { __thisHandle.Free(); } } 
            Interop.CheckError(errorHandle, true, __thisHandle);
            return __retVal;
        }

        /// <summary>
        /// Updated-feature count as a task.
        /// </summary>
        public unsafe CoreTask GetUpdatedFeaturesCountAsync()
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureTable_getUpdatedFeaturesCount", Handle);
            var __thisHandle = GCHandle.Alloc(this);
            IntPtr __retVal_native = CoreRT_ArcGISFeatureTable_getUpdatedFeaturesCount(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retVal_native, errorHandle);
            var __retVal = CoreTask.PrivateCreateFromHandle(__retVal_native);
            if (__retVal != null) {
                EventHandler __completedHandler = null;
                __completedHandler = (object o, EventArgs e) => { __retVal.Completed -= __completedHandler; if (__thisHandle.IsAllocated) { __thisHandle.Free(); } };
                __retVal.Completed += __completedHandler;
            } else { if (__thisHandle.IsAllocated) { __thisHandle.Free(); } } 
            Interop.CheckError(errorHandle, true, __thisHandle);
            return __retVal;
        }

        /// <summary>
        /// A method rather than a property, although it takes no arguments; each call goes to
        /// native code.
        /// </summary>
        public unsafe bool HasLocalEdits()
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureTable_hasLocalEdits", Handle);
            // Any non-zero byte means edits exist.
            bool __retVal = CoreRT_ArcGISFeatureTable_hasLocalEdits(this, &errorHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return __retVal;
        }

        /// <summary>
        /// Counts features related to the given feature, delivered through a task.
        /// </summary>
        public unsafe CoreTask QueryRelatedFeatureCountAsync(CoreArcGISFeature feature)
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureTable_queryRelatedFeatureCount", Handle);
            var __thisHandle = GCHandle.Alloc(this);
            IntPtr __retVal_native = CoreRT_ArcGISFeatureTable_queryRelatedFeatureCount(this, feature, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retVal_native, errorHandle);
            var __retVal = CoreTask.PrivateCreateFromHandle(__retVal_native);
            // feature is kept alive only up to here, after the native call, because native code
            // took just its handle. The table stays rooted by the GCHandle instead.
            GC.KeepAlive(feature);
            if (__retVal != null) {
                EventHandler __completedHandler = null;
                __completedHandler = (object o, EventArgs e) => { __retVal.Completed -= __completedHandler; if (__thisHandle.IsAllocated) { __thisHandle.Free(); } };
                __retVal.Completed += __completedHandler;
            } else { if (__thisHandle.IsAllocated) { __thisHandle.Free(); } } 
            Interop.CheckError(errorHandle, true, __thisHandle);
            return __retVal;
        }

        /// <summary>
        /// Count query with parameters. Both argument wrappers are kept alive past the call.
        /// </summary>
        public unsafe CoreTask QueryRelatedFeatureCountAsync(CoreArcGISFeature feature, CoreRelatedQueryParameters parameters)
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureTable_queryRelatedFeatureCountWithParameters", Handle);
            var __thisHandle = GCHandle.Alloc(this);
            IntPtr __retVal_native = CoreRT_ArcGISFeatureTable_queryRelatedFeatureCountWithParameters(this, feature, parameters, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retVal_native, errorHandle);
            var __retVal = CoreTask.PrivateCreateFromHandle(__retVal_native);
            GC.KeepAlive(feature);
            // parameters is released for collection only after the native call has returned.
            GC.KeepAlive(parameters);
            if (__retVal != null) {
                EventHandler __completedHandler = null;
                __completedHandler = (object o, EventArgs e) => { __retVal.Completed -= __completedHandler; if (__thisHandle.IsAllocated) { __thisHandle.Free(); } };
                __retVal.Completed += __completedHandler;
            } else { if (__thisHandle.IsAllocated) { __thisHandle.Free(); } } 
            Interop.CheckError(errorHandle, true, __thisHandle);
            return __retVal;
        }

        /// <summary>
        /// Related-feature query for one feature. The result arrives through the task.
        /// </summary>
        public unsafe CoreTask QueryRelatedFeaturesAsync(CoreArcGISFeature feature)
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureTable_queryRelatedFeatures", Handle);
            var __thisHandle = GCHandle.Alloc(this);
            IntPtr __retVal_native = CoreRT_ArcGISFeatureTable_queryRelatedFeatures(this, feature, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retVal_native, errorHandle);
            var __retVal = CoreTask.PrivateCreateFromHandle(__retVal_native);
            // Same keep-alive placement as the count query: after the call, before the handler is
            // attached.
            GC.KeepAlive(feature);
            if (__retVal != null) {
                EventHandler __completedHandler = null;
                __completedHandler = (object o, EventArgs e) => { __retVal.Completed -= __completedHandler; if (__thisHandle.IsAllocated) { __thisHandle.Free(); } };
                __retVal.Completed += __completedHandler;
            } else { if (__thisHandle.IsAllocated) { __thisHandle.Free(); } } 
            Interop.CheckError(errorHandle, true, __thisHandle);
            return __retVal;
        }

        /// <summary>
        /// Related-feature query narrowed by parameters.
        /// </summary>
        public unsafe CoreTask QueryRelatedFeaturesAsync(CoreArcGISFeature feature, CoreRelatedQueryParameters parameters)
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureTable_queryRelatedFeaturesWithParameters", Handle);
            var __thisHandle = GCHandle.Alloc(this);
            IntPtr __retVal_native = CoreRT_ArcGISFeatureTable_queryRelatedFeaturesWithParameters(this, feature, parameters, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retVal_native, errorHandle);
            var __retVal = CoreTask.PrivateCreateFromHandle(__retVal_native);
            GC.KeepAlive(feature);
            GC.KeepAlive(parameters);
            if (__retVal != null) {
                EventHandler __completedHandler = null;
                __completedHandler = (object o, EventArgs e) => { __retVal.Completed -= __completedHandler; if (__thisHandle.IsAllocated) { __thisHandle.Free(); } };
                __retVal.Completed += __completedHandler;
            } else { if (__thisHandle.IsAllocated) { __thisHandle.Free(); } } 
            Interop.CheckError(errorHandle, true, __thisHandle);
            return __retVal;
        }

        /// <summary>
        /// Synchronous validation that returns a CoreArray; the relationship check below is the
        /// task-based counterpart.
        /// </summary>
        public unsafe CoreArray ValidateContingencyConstraints(CoreArcGISFeature feature)
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureTable_validateContingencyConstraints", Handle);
            var __retVal_native = CoreRT_ArcGISFeatureTable_validateContingencyConstraints(this, feature, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retVal_native, errorHandle);
            // The array is wrapped before the error check, so a failed validation still builds a
            // wrapper that is then dropped.
            var __retVal = CoreArray.PrivateCreateFromHandle(__retVal_native);
            GC.KeepAlive(this);
            GC.KeepAlive(feature);
            Interop.CheckError(errorHandle);
            return __retVal;
        }

        /// <summary>
        /// Relationship validation delivered through a task, with the table rooted until Completed
        /// fires.
        /// </summary>
        public unsafe CoreTask ValidateRelationshipConstraintsAsync(CoreArcGISFeature feature)
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureTable_validateRelationshipConstraintsAsync", Handle);
            var __thisHandle = GCHandle.Alloc(this);
            IntPtr __retVal_native = CoreRT_ArcGISFeatureTable_validateRelationshipConstraintsAsync(this, feature, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retVal_native, errorHandle);
            var __retVal = CoreTask.PrivateCreateFromHandle(__retVal_native);
            // The feature handle was consumed by the native call, so its wrapper is kept alive up
            // to this point.
            GC.KeepAlive(feature);
            if (__retVal != null) {
                EventHandler __completedHandler = null;
                __completedHandler = (object o, EventArgs e) => { __retVal.Completed -= __completedHandler; if (__thisHandle.IsAllocated) { __thisHandle.Free(); } };
                __retVal.Completed += __completedHandler;
            } else { if (__thisHandle.IsAllocated) { __thisHandle.Free(); } } 
            // Error check with the GCHandle, as in every task-returning method here.
            Interop.CheckError(errorHandle, true, __thisHandle);
            return __retVal;
        }
    } // CoreArcGISFeatureTable
} // RuntimeCoreNet.GeneratedWrappers
