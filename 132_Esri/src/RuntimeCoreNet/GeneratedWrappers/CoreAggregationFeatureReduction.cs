/*
 * Wraps a native aggregation-based feature reduction, exposing its aggregate fields, labels, popup
 * settings, renderer and maximum scale as properties that forward to native getters and setters.
 * Each accessor runs the same sequence of trace, native call, trace, wrapping, keep-alive and
 * Interop.CheckError, and stores nothing on the managed side, so every read queries native code
 * again. Handles returned by native code are wrapped through the matching type's
 * PrivateCreateFromHandle. Instances are created through the base class factory, which is why the
 * constructor is protected and the public factory casts the result.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json;
using static System.Runtime.InteropServices.Marshal;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Not sealed and derived from CoreFeatureReduction, so its instances can be produced by the
    /// base type's handle factory.
    /// </summary>
    internal class CoreAggregationFeatureReduction : CoreFeatureReduction, ICorePopupSource
    {
        /// <summary>
        /// Every import takes the wrapper's handle first and a pointer to an error slot last;
        /// getters return either a handle, a signed-byte boolean or a double.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_AggregationFeatureReduction_getAggregateFields", ExactSpelling=true)]
            [LibraryImport("RuntimeCoreNet200_8_2.dll")]
            private unsafe static extern nint CoreRT_AggregationFeatureReduction_getAggregateFields(nint thisHandle, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_AggregationFeatureReduction_getIsPopupEnabled", ExactSpelling=true)]
            [LibraryImport("RuntimeCoreNet200_8_2.dll")]
            private unsafe static extern sbyte CoreRT_AggregationFeatureReduction_getIsPopupEnabled(nint thisHandle, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_AggregationFeatureReduction_getLabelDefinitions", ExactSpelling=true)]
            [LibraryImport("RuntimeCoreNet200_8_2.dll")]
            private unsafe static extern nint CoreRT_AggregationFeatureReduction_getLabelDefinitions(nint thisHandle, nint* outErrorHandle);
        /// <summary>
        /// The scale travels as a plain double in both directions, with no conversion.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_AggregationFeatureReduction_getMaxScale", ExactSpelling=true)]
            [LibraryImport("RuntimeCoreNet200_8_2.dll")]
            private unsafe static extern double CoreRT_AggregationFeatureReduction_getMaxScale(nint thisHandle, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_AggregationFeatureReduction_getPopupDefinition", ExactSpelling=true)]
            [LibraryImport("RuntimeCoreNet200_8_2.dll")]
            private unsafe static extern nint CoreRT_AggregationFeatureReduction_getPopupDefinition(nint thisHandle, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_AggregationFeatureReduction_getRenderer", ExactSpelling=true)]
            [LibraryImport("RuntimeCoreNet200_8_2.dll")]
            private unsafe static extern nint CoreRT_AggregationFeatureReduction_getRenderer(nint thisHandle, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_AggregationFeatureReduction_getShowLabels", ExactSpelling=true)]
            [LibraryImport("RuntimeCoreNet200_8_2.dll")]
            private unsafe static extern sbyte CoreRT_AggregationFeatureReduction_getShowLabels(nint thisHandle, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_AggregationFeatureReduction_setAggregateFields", ExactSpelling=true)]
            [LibraryImport("RuntimeCoreNet200_8_2.dll")]
            private unsafe static extern void CoreRT_AggregationFeatureReduction_setAggregateFields(nint thisHandle, nint value, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_AggregationFeatureReduction_setIsPopupEnabled", ExactSpelling=true)]
            [LibraryImport("RuntimeCoreNet200_8_2.dll")]
            private unsafe static extern void CoreRT_AggregationFeatureReduction_setIsPopupEnabled(nint thisHandle, sbyte value, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_AggregationFeatureReduction_setLabelDefinitions", ExactSpelling=true)]
            [LibraryImport("RuntimeCoreNet200_8_2.dll")]
            private unsafe static extern void CoreRT_AggregationFeatureReduction_setLabelDefinitions(nint thisHandle, nint value, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_AggregationFeatureReduction_setMaxScale", ExactSpelling=true)]
            [LibraryImport("RuntimeCoreNet200_8_2.dll")]
            private unsafe static extern void CoreRT_AggregationFeatureReduction_setMaxScale(nint thisHandle, double value, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_AggregationFeatureReduction_setPopupDefinition", ExactSpelling=true)]
            [LibraryImport("RuntimeCoreNet200_8_2.dll")]
            private unsafe static extern void CoreRT_AggregationFeatureReduction_setPopupDefinition(nint thisHandle, nint value, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_AggregationFeatureReduction_setRenderer", ExactSpelling=true)]
            [LibraryImport("RuntimeCoreNet200_8_2.dll")]
            private unsafe static extern void CoreRT_AggregationFeatureReduction_setRenderer(nint thisHandle, nint value, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_AggregationFeatureReduction_setShowLabels", ExactSpelling=true)]
            [LibraryImport("RuntimeCoreNet200_8_2.dll")]
            private unsafe static extern void CoreRT_AggregationFeatureReduction_setShowLabels(nint thisHandle, sbyte value, nint* outErrorHandle);

        /// <summary>
        /// Protected so that only this class, subclasses and the static factories can build
        /// instances.
        /// </summary>
        protected CoreAggregationFeatureReduction(nint handle) : base(handle)
        {
        }

        /// <summary>
        /// Delegates to the base factory and narrows the result with as, so a zero handle or a
        /// handle resolving to a different reduction type yields null.
        /// </summary>
        internal static CoreAggregationFeatureReduction? PrivateCreateFromHandle(nint handle)
        {
            return CoreFeatureReduction.PrivateCreateFromHandle(handle) as CoreAggregationFeatureReduction;
        }

        /// <summary>
        /// Builds this exact type directly, without consulting the base factory and without a zero
        /// check.
        /// </summary>
        internal static CoreAggregationFeatureReduction PrivateCreateFromHandleInternal_CoreAggregationFeatureReduction(nint handle)
        {
            return new CoreAggregationFeatureReduction(handle);
        }

        /// <summary>
        /// The getter wraps whatever vector handle native code returns; the setter passes the
        /// vector's handle without copying elements on the managed side.
        /// </summary>
        public unsafe CoreVector AggregateFields
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_AggregationFeatureReduction_getAggregateFields", Handle);
                var returnResult = CoreRT_AggregationFeatureReduction_getAggregateFields((nint)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, returnResult, errorHandle);
                // A zero handle from native code becomes a null vector, assuming
                // CoreVector.PrivateCreateFromHandle follows the same zero check used above.
                CoreVector CoreReturnResult = CoreVector.PrivateCreateFromHandle(returnResult);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return CoreReturnResult;
            }
            // Assigning a vector hands only its handle to native code, so later changes to the
            // same vector object are not copied by this setter.
            set
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_AggregationFeatureReduction_setAggregateFields", Handle);
                CoreRT_AggregationFeatureReduction_setAggregateFields((nint)this, (nint)value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
            // The vector must stay reachable until native code has taken its handle.
            GC.KeepAlive(value);
                Interop.CheckError(errorHandle);
            }
        }
        /// <summary>
        /// Reads and writes whether popups are enabled, stored natively as a signed byte.
        /// </summary>
        public unsafe bool IsPopupEnabled
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_AggregationFeatureReduction_getIsPopupEnabled", Handle);
                // Nonzero means true; zero means false.
                var returnResult = CoreRT_AggregationFeatureReduction_getIsPopupEnabled((nint)this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                // The error is checked only after the value has been read and the wrapper kept
                // alive, so a reported failure still surfaces after the result is computed.
                Interop.CheckError(errorHandle);
                return returnResult;
            }
            set
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_AggregationFeatureReduction_setIsPopupEnabled", Handle);
                // Sends 1 for true and 0 for false.
                CoreRT_AggregationFeatureReduction_setIsPopupEnabled((nint)this, (sbyte)(value ? 1 : 0), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
            }
        }
        /// <summary>
        /// Works like AggregateFields, but on the vector of label definitions.
        /// </summary>
        public unsafe CoreVector LabelDefinitions
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_AggregationFeatureReduction_getLabelDefinitions", Handle);
                var returnResult = CoreRT_AggregationFeatureReduction_getLabelDefinitions((nint)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, returnResult, errorHandle);
                CoreVector CoreReturnResult = CoreVector.PrivateCreateFromHandle(returnResult);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return CoreReturnResult;
            }
            set
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_AggregationFeatureReduction_setLabelDefinitions", Handle);
                CoreRT_AggregationFeatureReduction_setLabelDefinitions((nint)this, (nint)value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
            GC.KeepAlive(value);
                Interop.CheckError(errorHandle);
            }
        }
        /// <summary>
        /// The maximum scale is returned and set as a double, with no range check on the managed
        /// side, so any value, zero included, goes straight to native code.
        /// </summary>
        public unsafe double MaxScale
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_AggregationFeatureReduction_getMaxScale", Handle);
                var returnResult = CoreRT_AggregationFeatureReduction_getMaxScale((nint)this, &errorHandle);
                // No handle is returned, so the trace records IntPtr.Zero in place of a result
                // handle.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnResult;
            }
            set
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_AggregationFeatureReduction_setMaxScale", Handle);
                // The value is forwarded unchanged; any rejection of it would come back only
                // through the error slot.
                CoreRT_AggregationFeatureReduction_setMaxScale((nint)this, value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
            }
        }
        /// <summary>
        /// Gets or replaces the popup definition by handle, wrapping the native result in a
        /// CorePopupDefinition.
        /// </summary>
        public unsafe CorePopupDefinition PopupDefinition
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_AggregationFeatureReduction_getPopupDefinition", Handle);
                var returnResult = CoreRT_AggregationFeatureReduction_getPopupDefinition((nint)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, returnResult, errorHandle);
                // A new wrapper object is created on every read, so two reads can return different
                // managed objects for the same native definition.
                CorePopupDefinition CoreReturnResult = CorePopupDefinition.PrivateCreateFromHandle(returnResult);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return CoreReturnResult;
            }
            set
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_AggregationFeatureReduction_setPopupDefinition", Handle);
                CoreRT_AggregationFeatureReduction_setPopupDefinition((nint)this, (nint)value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
            GC.KeepAlive(value);
                Interop.CheckError(errorHandle);
            }
        }
        /// <summary>
        /// Gets or replaces the renderer used for the aggregated features, exchanging it with
        /// native code by handle.
        /// </summary>
        public unsafe CoreRenderer Renderer
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_AggregationFeatureReduction_getRenderer", Handle);
                var returnResult = CoreRT_AggregationFeatureReduction_getRenderer((nint)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, returnResult, errorHandle);
                // The renderer wrapper comes from CoreRenderer's own factory, which selects the
                // managed type for the returned handle.
                CoreRenderer CoreReturnResult = CoreRenderer.PrivateCreateFromHandle(returnResult);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return CoreReturnResult;
            }
            // The setter passes the renderer's handle and keeps the renderer alive through the
            // call.
            set
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_AggregationFeatureReduction_setRenderer", Handle);
                CoreRT_AggregationFeatureReduction_setRenderer((nint)this, (nint)value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
            GC.KeepAlive(value);
                Interop.CheckError(errorHandle);
            }
        }
        /// <summary>
        /// Reads and writes whether labels are shown, converting the native signed byte to a bool
        /// and back.
        /// </summary>
        public unsafe bool ShowLabels
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_AggregationFeatureReduction_getShowLabels", Handle);
                var returnResult = CoreRT_AggregationFeatureReduction_getShowLabels((nint)this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnResult;
            }
            set
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_AggregationFeatureReduction_setShowLabels", Handle);
                // Encodes the flag as 1 or 0 before the native call; the error is checked after
                // the wrapper has been kept alive.
                CoreRT_AggregationFeatureReduction_setShowLabels((nint)this, (sbyte)(value ? 1 : 0), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
            }
        }
    }
}
