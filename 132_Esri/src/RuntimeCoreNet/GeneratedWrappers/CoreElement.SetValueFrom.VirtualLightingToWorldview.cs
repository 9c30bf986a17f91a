/*
 * Hands a managed wrapper object to a native element so that the element takes its value from it,
 * with one public method for each wrapped type. Each method runs the same steps. It clears a local
 * error slot, opens a trace entry and calls the matching native export with both handles and the
 * slot's address. It then closes the trace entry, keeps both wrappers reachable and passes the
 * slot to Interop.CheckError. The private declarations at the end bind each method to its native
 * export by name. No method returns a value, so each trace entry is closed with a zero result.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreElement : CoreWrapperBase
    {
        
        /// <summary>
        /// Sets the element from a virtual lighting wrapper. _nativeException starts at zero and is
        /// passed by address, so the native side can write an error handle into it. If nothing is
        /// written, zero is what CheckError receives.
        /// </summary>
        public unsafe void SetValueFromVirtualLighting(CoreVirtualLighting value)
        {
            var _nativeException = IntPtr.Zero;
            // The returned callId pairs this begin record with the EndNativeCall below. The trace
            // is given Handle, while the native call gets the (IntPtr) conversion of this.
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromVirtualLighting", Handle);
            CoreRT_Element_setValueFromVirtualLighting((IntPtr)this, (IntPtr)value, &_nativeException);
            // The result argument is IntPtr.Zero because the native function returns nothing. The
            // error handle captured by the call is logged along with it.
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _nativeException);
            // Keeping this and value reachable until the native call has returned stops the
            // garbage collector from finalizing either wrapper while native code may still be
            // using the handles taken from them.
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            // Error checking comes last, after tracing and the KeepAlive calls, so those steps run
            // whatever the error slot holds.
            Interop.CheckError(_nativeException, true);
        }
        
        /// <summary>
        /// Uses the same sequence as SetValueFromVirtualLighting against the WFS feature table
        /// export. The value's handle is passed through unchanged and nothing is returned.
        /// </summary>
        public unsafe void SetValueFromWFSFeatureTable(CoreWFSFeatureTable value)
        {
            var _nativeException = IntPtr.Zero;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromWFSFeatureTable", Handle);
            CoreRT_Element_setValueFromWFSFeatureTable((IntPtr)this, (IntPtr)value, &_nativeException);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _nativeException);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(_nativeException, true);
        }
        
        /// <summary>
        /// The argument type fixes which native export is reached, so a caller picks the overload
        /// by the kind of object it holds.
        /// </summary>
        public unsafe void SetValueFromWFSLayerInfo(CoreWFSLayerInfo value)
        {
            var _nativeException = IntPtr.Zero;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromWFSLayerInfo", Handle);
            CoreRT_Element_setValueFromWFSLayerInfo((IntPtr)this, (IntPtr)value, &_nativeException);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _nativeException);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(_nativeException, true);
        }
        
        /// <summary>
        /// Both wrappers must stay alive until the native call has returned, which is why the
        /// KeepAlive pair follows the call rather than preceding it.
        /// </summary>
        public unsafe void SetValueFromWMSFeature(CoreWMSFeature value)
        {
            var _nativeException = IntPtr.Zero;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromWMSFeature", Handle);
            CoreRT_Element_setValueFromWMSFeature((IntPtr)this, (IntPtr)value, &_nativeException);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _nativeException);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(_nativeException, true);
        }
        
        /// <summary>
        /// Only the tracing and error-slot handling wrap the native call; any checks on value are
        /// left to the native side.
        /// </summary>
        public unsafe void SetValueFromWMSLayerInfo(CoreWMSLayerInfo value)
        {
            var _nativeException = IntPtr.Zero;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromWMSLayerInfo", Handle);
            CoreRT_Element_setValueFromWMSLayerInfo((IntPtr)this, (IntPtr)value, &_nativeException);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _nativeException);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(_nativeException, true);
        }
        
        /// <summary>
        /// The trace entry is closed before the error check, so a failed call still gets its end
        /// record.
        /// </summary>
        public unsafe void SetValueFromWMSSublayer(CoreWMSSublayer value)
        {
            var _nativeException = IntPtr.Zero;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromWMSSublayer", Handle);
            CoreRT_Element_setValueFromWMSSublayer((IntPtr)this, (IntPtr)value, &_nativeException);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _nativeException);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(_nativeException, true);
        }
        
        /// <summary>
        /// Mirrors the methods above for a WMTS layer info wrapper, keeping the same order of
        /// steps.
        /// </summary>
        public unsafe void SetValueFromWMTSLayerInfo(CoreWMTSLayerInfo value)
        {
            var _nativeException = IntPtr.Zero;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromWMTSLayerInfo", Handle);
            CoreRT_Element_setValueFromWMTSLayerInfo((IntPtr)this, (IntPtr)value, &_nativeException);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _nativeException);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(_nativeException, true);
        }
        
        /// <summary>
        /// The native export name in the trace string matches the declared import, so traces line
        /// up with the function actually called.
        /// </summary>
        public unsafe void SetValueFromWMTSTileMatrix(CoreWMTSTileMatrix value)
        {
            var _nativeException = IntPtr.Zero;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromWMTSTileMatrix", Handle);
            CoreRT_Element_setValueFromWMTSTileMatrix((IntPtr)this, (IntPtr)value, &_nativeException);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _nativeException);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(_nativeException, true);
        }
        
        /// <summary>
        /// A zeroed error slot is needed on every call, because CheckError reads whatever the slot
        /// holds afterwards.
        /// </summary>
        public unsafe void SetValueFromWMTSTileMatrixSet(CoreWMTSTileMatrixSet value)
        {
            var _nativeException = IntPtr.Zero;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromWMTSTileMatrixSet", Handle);
            CoreRT_Element_setValueFromWMTSTileMatrixSet((IntPtr)this, (IntPtr)value, &_nativeException);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _nativeException);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(_nativeException, true);
        }
        
        /// <summary>
        /// Same pattern for a Wi-Fi reading wrapper. The element handle comes from the (IntPtr)
        /// conversion of this.
        /// </summary>
        public unsafe void SetValueFromWifiReading(CoreWifiReading value)
        {
            var _nativeException = IntPtr.Zero;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromWifiReading", Handle);
            CoreRT_Element_setValueFromWifiReading((IntPtr)this, (IntPtr)value, &_nativeException);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _nativeException);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(_nativeException, true);
        }
        
        /// <summary>
        /// The last setter follows the same begin, call, end, keep-alive and check order as every
        /// method above.
        /// </summary>
        public unsafe void SetValueFromWorldview(CoreWorldview value)
        {
            var _nativeException = IntPtr.Zero;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromWorldview", Handle);
            CoreRT_Element_setValueFromWorldview((IntPtr)this, (IntPtr)value, &_nativeException);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _nativeException);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(_nativeException, true);
        }
        
        

        /// <summary>
        /// LibraryImport supplies the body of this partial declaration. It loads the named library
        /// and, since no EntryPoint is given, resolves the export with the same name as the method.
        /// </summary>
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Element_setValueFromVirtualLighting(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);
        
        /// <summary>
        /// Each import takes the element handle, the value handle and a pointer to the caller's
        /// error slot, and returns nothing.
        /// </summary>
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Element_setValueFromWFSFeatureTable(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);
        
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Element_setValueFromWFSLayerInfo(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);
        
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Element_setValueFromWMSFeature(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);
        
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Element_setValueFromWMSLayerInfo(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);
        
        /// <summary>
        /// The error argument is a raw pointer, so the public wrappers must be unsafe in order to
        /// take the address of their local slot.
        /// </summary>
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Element_setValueFromWMSSublayer(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);
        
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Element_setValueFromWMTSLayerInfo(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);
        
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Element_setValueFromWMTSTileMatrix(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);
        
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Element_setValueFromWMTSTileMatrixSet(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);
        
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Element_setValueFromWifiReading(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);
        
        /// <summary>
        /// The final binding is used by SetValueFromWorldview. A renamed export would need a
        /// matching rename here and in that method's trace string.
        /// </summary>
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Element_setValueFromWorldview(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);
    }
}
