/*
 * Wraps a native radio-buttons form input as a read-only managed object derived from
 * CoreFormInput, reading its choices, no-value label and no-value option through one native call
 * per property. Each getter traces the call, keeps the wrapper alive across it and checks the
 * native error slot before returning. Handle results become wrappers, or null for a zero handle,
 * through PrivateCreateFromHandle. No constructor here creates a native object, so instances come
 * only from the factory methods given an existing handle.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace RuntimeCoreNet.GeneratedWrappers
{
    // A radio buttons input used with form field elements to view and edit a feature's attribute values.
    internal sealed partial class CoreRadioButtonsFormInput : CoreFormInput
    {
        // Exported symbols.
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial System.IntPtr CoreRT_RadioButtonsFormInput_getCodedValues(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_RadioButtonsFormInput_getNoValueLabel(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreFormInputNoValueOption CoreRT_RadioButtonsFormInput_getNoValueOption(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// The handle goes to CoreFormInput unchanged, and this class defines no destroy override
        /// of its own.
        /// </summary>
        private CoreRadioButtonsFormInput(System.IntPtr handle) : base(handle) { }

        /// <summary>
        /// A zero handle gives null; any other handle gets a new wrapper.
        /// </summary>
        internal static CoreRadioButtonsFormInput PrivateCreateFromHandle(IntPtr handle)
        {
            CoreRadioButtonsFormInput instance = null;
            if (handle != System.IntPtr.Zero)
            {
                instance = new CoreRadioButtonsFormInput(handle);
            }
            return instance;
        }

                        /// <summary>
                        /// Always constructs a wrapper, even around a zero handle, unlike
                        /// PrivateCreateFromHandle.
                        /// </summary>
                        internal static CoreRadioButtonsFormInput PrivateCreateFromHandleInternal_CoreRadioButtonsFormInput(IntPtr handle)
        {
            CoreRadioButtonsFormInput result = new CoreRadioButtonsFormInput(handle);
            return result;
        }
        
        // The coded values that represent the choices of the input.
        public unsafe CoreArray CodedValues {
            // A zero handle from native becomes null through CoreArray.PrivateCreateFromHandle.
            get {
System.IntPtr thisRetval_errorInfoHandle_ = System.IntPtr.Zero;
var callId = InteropTrace.Log.BeginNativeCall(@"CoreRT_RadioButtonsFormInput_getCodedValues", this.Handle);
var actualRetVal_ = CoreRT_RadioButtonsFormInput_getCodedValues(this, &thisRetval_errorInfoHandle_);
InteropTrace.Log.EndNativeCall(callId, actualRetVal_, thisRetval_errorInfoHandle_);
CoreArray thisRetval_ = CoreArray.PrivateCreateFromHandle(actualRetVal_);
System.GC.KeepAlive(this);
Interop.CheckError(thisRetval_errorInfoHandle_, true, default);

return thisRetval_;
            }
        }
        // The display text for the 'no value' option.
        public unsafe string NoValueLabel {
            get {
System.IntPtr thisRetval_errorInfoHandle_ = System.IntPtr.Zero;
var callId = InteropTrace.Log.BeginNativeCall(@"CoreRT_RadioButtonsFormInput_getNoValueLabel", this.Handle);
// Converts the native string struct to a managed string before the error check runs.
var thisRetval_ = Interop.ConvertString(CoreRT_RadioButtonsFormInput_getNoValueLabel(this, &thisRetval_errorInfoHandle_));
InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, thisRetval_errorInfoHandle_);
System.GC.KeepAlive(this);
Interop.CheckError(thisRetval_errorInfoHandle_, true, default);

return thisRetval_;
            }
        }
        // The behavior of the input to indicate or set a null value.
        public unsafe CoreFormInputNoValueOption NoValueOption {
            get {
System.IntPtr thisRetval_errorInfoHandle_ = System.IntPtr.Zero;
var callId = InteropTrace.Log.BeginNativeCall(@"CoreRT_RadioButtonsFormInput_getNoValueOption", this.Handle);
// The enum is returned directly, so EndNativeCall gets IntPtr.Zero because there is no handle to
// trace.
var thisRetval_ = CoreRT_RadioButtonsFormInput_getNoValueOption(this, &thisRetval_errorInfoHandle_);
InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, thisRetval_errorInfoHandle_);
System.GC.KeepAlive(this);
Interop.CheckError(thisRetval_errorInfoHandle_, true, default);

return thisRetval_;
            }
        }
    }
}
