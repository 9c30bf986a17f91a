/*
 * Abstract base for native form input wrappers; it builds the right subclass for a native handle.
 * PrivateCreateFromHandle asks the native side which input kind the handle is and forwards it to
 * that subclass's factory, so callers get a typed wrapper without knowing the kind. Wrappers are
 * not tracked by id, so each call yields a new wrapper. The getters and ToJSON follow one pattern:
 * trace the native call, keep the wrapper alive, then check the error handle.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Json;
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Location;
using Esri.ArcGISRuntime.Mapping;
using Esri.ArcGISRuntime.Mapping.Popups;
using Esri.ArcGISRuntime.Portal;
using Esri.ArcGISRuntime.Security;
using Esri.ArcGISRuntime.Symbology;
using Esri.ArcGISRuntime.Tasks;
using Esri.ArcGISRuntime.Tasks.Geocoding;
using Esri.ArcGISRuntime.Tasks.Geoprocessing;
using Esri.ArcGISRuntime.Tasks.NetworkAnalysis;
using Esri.ArcGISRuntime.UI;
using Esri.ArcGISRuntime.UtilityNetworks;

#nullable enable

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// An abstract wrapper base for FormInput.
    /// </summary>
    internal abstract class CoreFormInput : CoreWrapperBase
    {
        /// <summary>
        /// Protected, so concrete inputs are built by the subclass factories reached from
        /// PrivateCreateFromHandle.
        /// </summary>
        protected CoreFormInput(IntPtr handle)
            : base(handle)
        { }

        /// <summary>
        /// Releases the native input; failures come back through errorHandle.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FormInput_destroy", Handle);
            CoreRT_FormInput_destroy(this, errorHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Empty because inputs register no native callbacks.
        /// </summary>
        protected override void DisposeCallbacks()
        {}

        /// <summary>
        /// A zero pointer gives null rather than an exception.
        /// </summary>
        internal static unsafe CoreFormInput? PrivateCreateFromHandle(IntPtr ptr)
        {
            if (IntPtr.Zero == ptr)
            {
                return null;
            }

            CoreFormInput createdFromHandle;
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FormInput_getObjectType", ptr);
            // Called on the raw pointer, since no wrapper exists yet to query.
            CoreFormInputType objectType = CoreRT_FormInput_getObjectType(ptr, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            Interop.CheckError(errorHandle);
            // Eight known kinds map to subclass factories. For example, a handle reporting
            // ComboBoxFormInput becomes a CoreComboBoxFormInput. Any other value throws
            // NotSupportedException and leaves the handle unwrapped.
            switch (objectType)
            {
                case CoreFormInputType.BarcodeScannerFormInput:
                    createdFromHandle = CoreBarcodeScannerFormInput.PrivateCreateFromHandleInternal_CoreBarcodeScannerFormInput(ptr);
                    break;
                case CoreFormInputType.ComboBoxFormInput:
                    createdFromHandle = CoreComboBoxFormInput.PrivateCreateFromHandleInternal_CoreComboBoxFormInput(ptr);
                    break;
                case CoreFormInputType.DateTimePickerFormInput:
                    createdFromHandle = CoreDateTimePickerFormInput.PrivateCreateFromHandleInternal_CoreDateTimePickerFormInput(ptr);
                    break;
                case CoreFormInputType.RadioButtonsFormInput:
                    createdFromHandle = CoreRadioButtonsFormInput.PrivateCreateFromHandleInternal_CoreRadioButtonsFormInput(ptr);
                    break;
                case CoreFormInputType.SwitchFormInput:
                    createdFromHandle = CoreSwitchFormInput.PrivateCreateFromHandleInternal_CoreSwitchFormInput(ptr);
                    break;
                case CoreFormInputType.TextAreaFormInput:
                    createdFromHandle = CoreTextAreaFormInput.PrivateCreateFromHandleInternal_CoreTextAreaFormInput(ptr);
                    break;
                case CoreFormInputType.TextBoxFormInput:
                    createdFromHandle = CoreTextBoxFormInput.PrivateCreateFromHandleInternal_CoreTextBoxFormInput(ptr);
                    break;
                case CoreFormInputType.UnsupportedFormInput:
                    createdFromHandle = CoreUnsupportedFormInput.PrivateCreateFromHandleInternal_CoreUnsupportedFormInput(ptr);
                    break;
                default:
                    throw new NotSupportedException("Unable to create instance of CoreFormInput for ObjectType " + objectType.ToString());
            }

            return createdFromHandle;
        }

        #region Properties

        /// <summary>
        /// The form input type.
        /// </summary>
        /// <value>The form input type.</value>
        /// <since>200.8.0</since>
        internal unsafe CoreFormInputType ObjectType
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FormInput_getObjectType", Handle);
                // Same native query the factory uses, here run on an existing wrapper.
                CoreFormInputType result = CoreRT_FormInput_getObjectType(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                // Keeps the wrapper reachable until the native call returns, so its handle is not
                // destroyed mid-call.
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
        }

        /// <summary>
        /// Returns a ``CoreDictionary`` of any JSON properties that are not modeled
        /// in the SDK.
        /// </summary>
        /// <value>Returns a ``CoreDictionary`` of any JSON properties that are not modeled
        /// in the SDK.</value>
        /// <since>200.8.0</since>
        [Obsolete("200.8.0 Use ref@FormInput.toJSON() to get all the object's JSON data")]
        public unsafe CoreDictionary UnknownJSON
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FormInput_getUnknownJSON", Handle);
                // The returned handle is traced and then wrapped in a CoreDictionary.
                IntPtr result = CoreRT_FormInput_getUnknownJSON(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
                var converted = CoreDictionary.PrivateCreateFromHandle(result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return converted;
            }
        }

        /// <summary>
        /// Returns a ``CoreDictionary`` of any JSON properties that are not modeled in the SDK.
        /// Deprecated at 200.8.0: refer to ``ToJSON`` instead.
        /// </summary>
        /// <value>Returns a ``CoreDictionary`` of any JSON properties that are not modeled in the SDK.
        /// Deprecated at 200.8.0: refer to ``ToJSON`` instead.</value>
        /// <since>200.8.0</since>
        [Obsolete("200.8.0 Use ref@FormInput.toJSON() to get all the object's JSON data")]
        public unsafe CoreDictionary UnsupportedJSON
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FormInput_getUnsupportedJSON", Handle);
                // Same conversion as UnknownJSON, over a different native getter.
                IntPtr result = CoreRT_FormInput_getUnsupportedJSON(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
                var converted = CoreDictionary.PrivateCreateFromHandle(result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return converted;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Encodes the FormInput to JSON.
        /// </summary>
        /// <returns>Returns the JSON encoding of the FormInput object.</returns>
        /// <since>200.8.0</since>
        public unsafe string? ToJSON()
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FormInput_toJSON", Handle);
            // The JSON is produced natively, and the interop string may convert to null.
            string? result = Interop.ConvertString(CoreRT_FormInput_toJSON(this, &errorHandle));
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return result;
        }

        #endregion

        #region Imported methods

        /// <summary>
        /// The imports share one shape: the native handle comes first, the error out-pointer comes
        /// last, and the export name is matched exactly.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static unsafe extern void CoreRT_FormInput_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static unsafe extern CoreFormInputType CoreRT_FormInput_getObjectType(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [Obsolete("200.8.0 Use ref@FormInput.toJSON() to get all the object's JSON data")]
        private static unsafe extern IntPtr CoreRT_FormInput_getUnknownJSON(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [Obsolete("200.8.0 Use ref@FormInput.toJSON() to get all the object's JSON data")]
        private static unsafe extern IntPtr CoreRT_FormInput_getUnsupportedJSON(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static unsafe extern CoreInteropString CoreRT_FormInput_toJSON(IntPtr thisHandle, IntPtr* outErrorHandle);

        #endregion Imported methods
    }
}
