namespace RuntimeCoreNet.GeneratedWrappers
{
    using System;
    using System.Runtime.InteropServices;
    using System.Linq;
    using Esri.ArcGISRuntime.Internal;

    // Native_Name: PopupElement
    internal abstract partial class CorePopupElement :
        CoreWrapperBase,
        ICoreJSONSerializable
    {
        /// <summary>
        /// Every native entry point takes an out error handle. Callers log it with the trace call
        /// first, then pass it to Interop.CheckError.
        /// </summary>
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private unsafe static partial void CoreRT_PopupElement_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private unsafe static partial sbyte CoreRT_PopupElement_getIsEvaluated(IntPtr thisHandle, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private unsafe static partial CorePopupElementType CoreRT_PopupElement_getObjectType(IntPtr thisHandle, IntPtr* outErrorHandle);

        [System.ObsoleteAttribute("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private unsafe static partial IntPtr CoreRT_PopupElement_getUnknownJSON(IntPtr thisHandle, IntPtr* outErrorHandle);

        [System.ObsoleteAttribute("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private unsafe static partial IntPtr CoreRT_PopupElement_getUnsupportedJSON(IntPtr thisHandle, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private unsafe static partial CoreInteropString CoreRT_PopupElement_toJSON(IntPtr thisHandle, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PopupElement_fromJSON", ExactSpelling = true)]
        internal unsafe static extern IntPtr CoreRT_PopupElement_fromJSON_Native([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __json_native, IntPtr* __outErrorHandle_native);

        protected CorePopupElement(IntPtr handle)
            : base(handle)
        { }

        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupElement_destroy", Handle);
            CoreRT_PopupElement_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        protected override void DisposeCallbacks()
        { }

        /// <summary>
        /// Create a new instance from an IntPtr
        /// </summary>
        /// <param name="ptr">IntPtr handle to the native RT object</param>
        /// <returns>A new disposable CorePopupElement wrapper object that points to the same underlying native handle</returns>
        internal static unsafe CorePopupElement PrivateCreateFromHandle(IntPtr ptr)
        {
            // If IntPtr is null, then return null
            if (ptr == IntPtr.Zero)
            {
                // A zero handle means there is no native element, so callers receive null and no
                // native call is made.
                return null;
            }

            CorePopupElement handle;

            // create using the PopupElementType
            IntPtr errorHandle;
            // The concrete wrapper class is chosen from the native object type, so callers get the
            // subclass that matches the element.
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupElement_getObjectType", ptr);
            var type = CoreRT_PopupElement_getObjectType(ptr, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            // The error from the type query is checked before the type value is used to pick a
            // class.
            Interop.CheckError(errorHandle);

            // Each case wraps the same pointer in the subclass for that type. None of them queries
            // the type again.
            switch (type)
            {
                case CorePopupElementType.AttachmentsPopupElement:
                    handle = CoreAttachmentsPopupElement.PrivateCreateFromHandleInternal_CoreAttachmentsPopupElement(ptr);
                    break;
                case CorePopupElementType.ExpressionPopupElement:
                    handle = CoreExpressionPopupElement.PrivateCreateFromHandleInternal_CoreExpressionPopupElement(ptr);
                    break;
                case CorePopupElementType.FieldsPopupElement:
                    handle = CoreFieldsPopupElement.PrivateCreateFromHandleInternal_CoreFieldsPopupElement(ptr);
                    break;
                case CorePopupElementType.MediaPopupElement:
                    handle = CoreMediaPopupElement.PrivateCreateFromHandleInternal_CoreMediaPopupElement(ptr);
                    break;
                case CorePopupElementType.RelationshipPopupElement:
                    handle = CoreRelationshipPopupElement.PrivateCreateFromHandleInternal_CoreRelationshipPopupElement(ptr);
                    break;
                case CorePopupElementType.TextPopupElement:
                    handle = CoreTextPopupElement.PrivateCreateFromHandleInternal_CoreTextPopupElement(ptr);
                    break;
                case CorePopupElementType.UnsupportedPopupElement:
                    handle = CoreUnsupportedPopupElement.PrivateCreateFromHandleInternal_CoreUnsupportedPopupElement(ptr);
                    break;
                case CorePopupElementType.UtilityAssociationsPopupElement:
                    handle = CoreUtilityAssociationsPopupElement.PrivateCreateFromHandleInternal_CoreUtilityAssociationsPopupElement(ptr);
                    break;
                // A type value with no case here throws NotSupportedException, and the pointer is
                // left unwrapped.
                default:
                    throw new NotSupportedException("Unable to create instance of CorePopupElement for ObjectType " + type.ToString());
            }

            return handle;
        }

        /// <summary>
        /// Gets a value indicating whether the element is evaluated.
        /// </summary>
        /// <value>
        /// If true, the expressions in the PopupElement have been evaluated.
        /// </value>
        /// <since>200.8</since>
        public unsafe bool IsEvaluated
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupElement_getIsEvaluated", Handle);
                // The native flag is a signed byte, and any nonzero value counts as true.
                var __result = CoreRT_PopupElement_getIsEvaluated(this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                // Keeps this wrapper reachable until the native call has returned, so its handle
                // cannot be released while the call is still using it.
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result;
            }
        }

        /// <summary>
        /// Subclass of the popup element.
        /// </summary>
        /// <value>
        /// Used to create the correct type of element.
        /// </value>
        /// <since>200.8</since>
        internal unsafe CorePopupElementType ObjectType
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupElement_getObjectType", Handle);
                // This is the same native query PrivateCreateFromHandle makes on a raw pointer,
                // but here it runs on this wrapper's own handle.
                var __result = CoreRT_PopupElement_getObjectType(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result;
            }
        }

        /// <summary>
        /// Returns the unknown JSON parsed into a dictionary.
        /// </summary>
        /// <value>
        /// A dictionary containing any unknown JSON values parsed from JSON.
        /// Unsupported JSON lists `incoming_json`, `unsupported_json` and `unknown_json`.
        /// Unsupported JSON values are unrecognized JSON values that will be written back into the JSON if the Element is persisted.
        /// Unknown JSON elements are unrecognized elements that will *not* be written back into the JSON if the element is persisted.
        /// </value>
        /// <since>200.8</since>
        [System.ObsoleteAttribute("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        public unsafe CoreDictionary UnknownJSON
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupElement_getUnknownJSON", Handle);
                var __result = CoreRT_PopupElement_getUnknownJSON(this, &errorHandle);

                // The raw handle is logged as the call's result before it is wrapped. Wrapping
                // also happens before the error check.
                InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);
                var __runtimeCoreDictionaryResult = CoreDictionary.PrivateCreateFromHandle(__result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle); return __runtimeCoreDictionaryResult;
            }
        }

        /// <summary>
        /// Returns the unsupported JSON parsed into a dictionary.
        /// </summary>
        /// <value>
        /// Unsupported JSON values are unrecognized JSON values that will be written back into the JSON if the Element is persisted.
        /// Unknown JSON elements are unrecognized elements that will *not* be written back into the JSON if the element is persisted.
        /// </value>
        /// <since>200.8</since>
        [System.ObsoleteAttribute("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        public unsafe CoreDictionary UnsupportedJSON
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupElement_getUnsupportedJSON", Handle);
                var __result = CoreRT_PopupElement_getUnsupportedJSON(this, &errorHandle);

                // The raw handle is logged as the call's result before it is wrapped. Wrapping
                // also happens before the error check.
                InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);
                var __runtimeCoreDictionaryResult = CoreDictionary.PrivateCreateFromHandle(__result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle); return __runtimeCoreDictionaryResult;
            }
        }

        /// <summary>
        /// Creates a PopupElement from a JSON representation.
        /// </summary>
        /// <since>200.8</since>
        /// <param name="json">The JSON string</param>
        /// <returns>A *RuntimeCore_PopupElement</returns>
        public static unsafe CorePopupElement FromJSON(string json)
        {
            IntPtr errorHandle;
            // No wrapper exists yet, so the trace call uses a zero handle.
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupElement_fromJSON", IntPtr.Zero);
            var __result = CoreRT_PopupElement_fromJSON_Native(Interop.PassStringToCore(json), &errorHandle);

            InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);
            // The result goes through PrivateCreateFromHandle, so the caller gets the subclass
            // matching the parsed element's type. A zero result gives null.
            var __runtimeCorePopupElementResult = PrivateCreateFromHandle(__result);
            Interop.CheckError(errorHandle); return __runtimeCorePopupElementResult;
        }

        /// <summary>
        /// A string representing the PopupElement in JSON format.
        /// </summary>
        /// <since>200.8</since>
        /// <returns>The json representation</returns>
        public unsafe string ToJSON()
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupElement_toJSON", Handle);
            // The native string is converted to a managed string before the trace call and the
            // error check.
            var __result = Interop.ConvertString(CoreRT_PopupElement_toJSON(this, &errorHandle));
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return __result;
        }

    }
}
