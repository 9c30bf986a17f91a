/*
 * Exposes a native offline-map parameters object to managed code through a wrapper whose
 * constructors create the native object and whose properties each forward one read or write to a
 * matching entry point in the native library. Each property accessor follows the same sequence: it
 * passes the wrapper's handle and the address of a zeroed local error slot, records the call with
 * InteropTrace before and after, keeps the involved managed objects reachable until the native
 * call has returned, and then hands the error slot to Interop.CheckError. Booleans cross the
 * boundary as sbyte and outgoing strings as UTF-8. Geometry and item info cross as raw handles and
 * are wrapped on return. Destruction goes through the PrivateDestroyHandle override, and handles
 * returned from native code are wrapped through the two static factory methods.
 */
#nullable disable

using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
	/// <summary>
	/// Sealed wrapper around one native parameters handle kept by CoreWrapperBase. It declares no
	/// managed fields of its own, so every property value lives on the native side and each read or
	/// write is a separate native round trip rather than access to a cached managed copy.
	/// </summary>
	internal sealed class CoreGenerateOfflineMapParameters : CoreWrapperBase
    {
        /// <summary>
        /// All imports share one convention: the receiver handle comes first where there is one,
        /// then the value, and last a pointer to an error handle. The managed side zeroes that
        /// error handle beforehand and treats any nonzero value afterwards as a failure.
        /// ExactSpelling makes the runtime look up each entry point by exactly this name, without
        /// trying suffixed variants.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GenerateOfflineMapParameters_create", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_GenerateOfflineMapParameters_create(IntPtr* outErrorHandle);

        /// <summary>
        /// Creates the native object already populated with an area of interest and a scale range.
        /// The geometry travels only as a raw handle, so its managed owner must stay reachable
        /// until this call returns.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GenerateOfflineMapParameters_createWithAreaOfInterestAndMinScaleAndMaxScale", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_GenerateOfflineMapParameters_createWithAreaOfInterestAndMinScaleAndMaxScale(IntPtr areaOfInterest, double minScale, double maxScale, IntPtr* outErrorHandle);

        /// <summary>
        /// Frees the native object; in this class only PrivateDestroyHandle calls it.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GenerateOfflineMapParameters_destroy", ExactSpelling = true)]
        private static extern unsafe void CoreRT_GenerateOfflineMapParameters_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GenerateOfflineMapParameters_getAreaOfInterest", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_GenerateOfflineMapParameters_getAreaOfInterest(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GenerateOfflineMapParameters_getAttachmentSyncDirection", ExactSpelling = true)]
        private static extern unsafe CoreAttachmentSyncDirection CoreRT_GenerateOfflineMapParameters_getAttachmentSyncDirection(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Boolean getters are declared as returning sbyte rather than bool, so the raw byte comes
        /// back unchanged and the property decides how to read it.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GenerateOfflineMapParameters_getContinueOnErrors", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_GenerateOfflineMapParameters_getContinueOnErrors(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GenerateOfflineMapParameters_getDestinationTableRowFilter", ExactSpelling = true)]
        private static extern unsafe CoreDestinationTableRowFilter CoreRT_GenerateOfflineMapParameters_getDestinationTableRowFilter(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GenerateOfflineMapParameters_getEsriVectorTilesDownloadOption", ExactSpelling = true)]
        private static extern unsafe CoreEsriVectorTilesDownloadOption CoreRT_GenerateOfflineMapParameters_getEsriVectorTilesDownloadOption(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GenerateOfflineMapParameters_getIncludeBasemap", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_GenerateOfflineMapParameters_getIncludeBasemap(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GenerateOfflineMapParameters_getIsDefinitionExpressionFilterEnabled", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_GenerateOfflineMapParameters_getIsDefinitionExpressionFilterEnabled(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GenerateOfflineMapParameters_getItemInfo", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_GenerateOfflineMapParameters_getItemInfo(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GenerateOfflineMapParameters_getMaxScale", ExactSpelling = true)]
        private static extern unsafe double CoreRT_GenerateOfflineMapParameters_getMaxScale(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GenerateOfflineMapParameters_getMinScale", ExactSpelling = true)]
        private static extern unsafe double CoreRT_GenerateOfflineMapParameters_getMinScale(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GenerateOfflineMapParameters_getOnlineOnlyServicesOption", ExactSpelling = true)]
        private static extern unsafe CoreOnlineOnlyServicesOption CoreRT_GenerateOfflineMapParameters_getOnlineOnlyServicesOption(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// String getters return a CoreInteropString struct, which the property turns into a
        /// managed string with Interop.ConvertString instead of relying on the default string
        /// marshaller.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GenerateOfflineMapParameters_getReferenceBasemapDirectory", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_GenerateOfflineMapParameters_getReferenceBasemapDirectory(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GenerateOfflineMapParameters_getReferenceBasemapFilename", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_GenerateOfflineMapParameters_getReferenceBasemapFilename(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GenerateOfflineMapParameters_getReturnLayerAttachmentOption", ExactSpelling = true)]
        private static extern unsafe CoreReturnLayerAttachmentOption CoreRT_GenerateOfflineMapParameters_getReturnLayerAttachmentOption(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GenerateOfflineMapParameters_getReturnSchemaOnlyForEditableLayers", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_GenerateOfflineMapParameters_getReturnSchemaOnlyForEditableLayers(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GenerateOfflineMapParameters_getUpdateMode", ExactSpelling = true)]
        private static extern unsafe CoreGenerateOfflineMapUpdateMode CoreRT_GenerateOfflineMapParameters_getUpdateMode(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Setters that take an object receive only its raw handle, so the managed object behind it
        /// is kept alive in the property until the call returns.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GenerateOfflineMapParameters_setAreaOfInterest", ExactSpelling = true)]
        private static extern unsafe void CoreRT_GenerateOfflineMapParameters_setAreaOfInterest(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GenerateOfflineMapParameters_setAttachmentSyncDirection", ExactSpelling = true)]
        private static extern unsafe void CoreRT_GenerateOfflineMapParameters_setAttachmentSyncDirection(IntPtr thisHandle, CoreAttachmentSyncDirection value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GenerateOfflineMapParameters_setContinueOnErrors", ExactSpelling = true)]
        private static extern unsafe void CoreRT_GenerateOfflineMapParameters_setContinueOnErrors(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GenerateOfflineMapParameters_setDestinationTableRowFilter", ExactSpelling = true)]
        private static extern unsafe void CoreRT_GenerateOfflineMapParameters_setDestinationTableRowFilter(IntPtr thisHandle, CoreDestinationTableRowFilter value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GenerateOfflineMapParameters_setEsriVectorTilesDownloadOption", ExactSpelling = true)]
        private static extern unsafe void CoreRT_GenerateOfflineMapParameters_setEsriVectorTilesDownloadOption(IntPtr thisHandle, CoreEsriVectorTilesDownloadOption value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GenerateOfflineMapParameters_setIncludeBasemap", ExactSpelling = true)]
        private static extern unsafe void CoreRT_GenerateOfflineMapParameters_setIncludeBasemap(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GenerateOfflineMapParameters_setIsDefinitionExpressionFilterEnabled", ExactSpelling = true)]
        private static extern unsafe void CoreRT_GenerateOfflineMapParameters_setIsDefinitionExpressionFilterEnabled(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GenerateOfflineMapParameters_setItemInfo", ExactSpelling = true)]
        private static extern unsafe void CoreRT_GenerateOfflineMapParameters_setItemInfo(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GenerateOfflineMapParameters_setMaxScale", ExactSpelling = true)]
        private static extern unsafe void CoreRT_GenerateOfflineMapParameters_setMaxScale(IntPtr thisHandle, double value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GenerateOfflineMapParameters_setMinScale", ExactSpelling = true)]
        private static extern unsafe void CoreRT_GenerateOfflineMapParameters_setMinScale(IntPtr thisHandle, double value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GenerateOfflineMapParameters_setOnlineOnlyServicesOption", ExactSpelling = true)]
        private static extern unsafe void CoreRT_GenerateOfflineMapParameters_setOnlineOnlyServicesOption(IntPtr thisHandle, CoreOnlineOnlyServicesOption value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GenerateOfflineMapParameters_setReturnLayerAttachmentOption", ExactSpelling = true)]
        private static extern unsafe void CoreRT_GenerateOfflineMapParameters_setReturnLayerAttachmentOption(IntPtr thisHandle, CoreReturnLayerAttachmentOption value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GenerateOfflineMapParameters_setReturnSchemaOnlyForEditableLayers", ExactSpelling = true)]
        private static extern unsafe void CoreRT_GenerateOfflineMapParameters_setReturnSchemaOnlyForEditableLayers(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GenerateOfflineMapParameters_setUpdateMode", ExactSpelling = true)]
        private static extern unsafe void CoreRT_GenerateOfflineMapParameters_setUpdateMode(IntPtr thisHandle, CoreGenerateOfflineMapUpdateMode value, IntPtr* outErrorHandle);

        /// <summary>
        /// Outgoing strings are marshalled as null-terminated UTF-8 by LPUTF8Str, after the
        /// property setter has passed the managed value through Interop.PassStringToCore.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GenerateOfflineMapParameters_setReferenceBasemapDirectory", ExactSpelling = true)]
        private static extern unsafe void CoreRT_GenerateOfflineMapParameters_setReferenceBasemapDirectory(IntPtr thisHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GenerateOfflineMapParameters_setReferenceBasemapFilename", ExactSpelling = true)]
        private static extern unsafe void CoreRT_GenerateOfflineMapParameters_setReferenceBasemapFilename(IntPtr thisHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string value, IntPtr* outErrorHandle);

        /// <summary>
        /// Only stores the handle through the base constructor. The public constructors chain here
        /// with IntPtr.Zero and set the real handle once the native create call returns, and the
        /// factory methods use it to wrap handles that came back from native code.
        /// </summary>
        private CoreGenerateOfflineMapParameters(IntPtr handle) : base(handle)
        {
        }

		/// <summary>
		/// Override of the base destruction hook. The error pointer belongs to the caller and is
		/// passed straight through, so no error check happens here and any failure is left for the
		/// caller to handle.
		/// </summary>
		protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
		{
			var nativeFunctionName_ = "CoreRT_GenerateOfflineMapParameters_destroy";
			// The handle is captured before the destroy call so the trace can still report which
			// handle was destroyed.
			var nativeHandle_ = Handle;
			var callId = InteropTrace.Log.BeginNativeCall(nativeFunctionName_, nativeHandle_);
			// The receiver goes in through the explicit IntPtr conversion of this, the same way
			// every property accessor passes it.
			CoreRT_GenerateOfflineMapParameters_destroy((IntPtr)this, errorInfoHandle);
			// Unlike the property accessors, there is no EndNativeCall here; HandleDestroyed is
			// logged under the same call id in its place.
			InteropTrace.Log.HandleDestroyed(callId, nativeHandle_);
		}

        /// <summary>
        /// Empty because this class registers no native callbacks, so there is nothing for the
        /// callback cleanup step to release.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Wraps a handle returned by native code and turns a zero handle into null, so callers see
        /// a missing native object as null rather than as a wrapper around an empty handle.
        /// Example: handle 0 returns null; any nonzero handle returns a new wrapper.
        /// </summary>
        internal static CoreGenerateOfflineMapParameters PrivateCreateFromHandle(IntPtr handle)
        {
            CoreGenerateOfflineMapParameters returnInstance_ = null;
            // Only a nonzero handle produces an instance; for zero the initial null is returned
            // unchanged.
            if (handle != IntPtr.Zero)
            {
                returnInstance_ = new CoreGenerateOfflineMapParameters(handle);
            }

            return returnInstance_;
        }

        /// <summary>
        /// Variant without the zero check: even a zero handle yields a new wrapper, so a caller
        /// must already know the handle is valid or be prepared to hold an empty wrapper.
        /// </summary>
        internal static CoreGenerateOfflineMapParameters PrivateCreateFromHandleInternal_CoreGenerateOfflineMapParameters(IntPtr handle)
        {
            return new CoreGenerateOfflineMapParameters(handle);
        }

        /// <summary>
        /// Creates a default native parameters object. The chained constructor leaves the handle at
        /// zero until the native create call returns.
        /// </summary>
        public unsafe CoreGenerateOfflineMapParameters()
            : this(System.IntPtr.Zero)
        {
			// Error slot the native call writes into. Starting it at zero is what lets the check
			// below tell success from failure.
			IntPtr errorHandle_ = IntPtr.Zero;
			var nativeFunctionName_ = "CoreRT_GenerateOfflineMapParameters_create";
			var nativeHandle_ = System.IntPtr.Zero;
			// Zero is logged as the receiver because no native object exists yet at this point.
			var callId = InteropTrace.Log.BeginNativeCall(nativeFunctionName_, nativeHandle_);
			var returnNativeValue_ = CoreRT_GenerateOfflineMapParameters_create(&errorHandle_);
			// The returned pointer is logged together with the error slot, so the trace shows both
			// the new handle and any failure.
			InteropTrace.Log.EndNativeCall(callId, returnNativeValue_, errorHandle_);
            // The handle is stored before the error test, so the Dispose below runs on a wrapper
            // that already holds whatever handle the create call returned, which may be zero on
            // failure.
            SetHandle(returnNativeValue_);
    	    // On a nonzero error slot the wrapper is disposed before the error is reported, so a
    	    // constructor that fails does not leave a live wrapper holding the handle.
    	    if (errorHandle_ != System.IntPtr.Zero)
    	    {
    	    	Dispose();
    	    }
            // CheckError sees the error slot only after the disposal step, so any failure it
            // reports arrives after the wrapper has already been disposed.
            Interop.CheckError(errorHandle_, true, default(GCHandle));
            return;
        }

        /// <summary>
        /// Creates the native object with an area of interest and both scales in one call. The
        /// scales are passed on unchanged; the managed code neither validates them nor compares
        /// minScale with maxScale.
        /// </summary>
        public unsafe CoreGenerateOfflineMapParameters(CoreGeometry areaOfInterest, double minScale, double maxScale)
            : this(System.IntPtr.Zero)
        {
			// Same zeroed error-slot pattern as the parameterless constructor.
			IntPtr errorHandle_ = IntPtr.Zero;
			var nativeFunctionName_ = "CoreRT_GenerateOfflineMapParameters_createWithAreaOfInterestAndMinScaleAndMaxScale";
			var nativeHandle_ = System.IntPtr.Zero;
			var callId = InteropTrace.Log.BeginNativeCall(nativeFunctionName_, nativeHandle_);
			// The geometry is reduced to its raw handle through the explicit IntPtr conversion, so
			// only the handle reaches native code.
			var returnNativeValue_ = CoreRT_GenerateOfflineMapParameters_createWithAreaOfInterestAndMinScaleAndMaxScale((IntPtr)areaOfInterest, minScale, maxScale, &errorHandle_);
			InteropTrace.Log.EndNativeCall(callId, returnNativeValue_, errorHandle_);
            // Keeps areaOfInterest reachable until after the native call. Without it, the geometry
            // could become eligible for collection while native code is still reading its handle,
            // because after the conversion nothing else refers to it.
            GC.KeepAlive(areaOfInterest);
            // As in the parameterless constructor, the handle is stored before the error test so
            // the Dispose on failure acts on it.
            SetHandle(returnNativeValue_);
    	    if (errorHandle_ != System.IntPtr.Zero)
    	    {
    	    	Dispose();
    	    }
            Interop.CheckError(errorHandle_, true, default(GCHandle));
            return;
        }

        /// <summary>
        /// Area of interest, read and written as a CoreGeometry whose native handle is exchanged
        /// with the parameters object.
        /// </summary>
        public unsafe CoreGeometry AreaOfInterest
        {
	        // Returns CoreGeometry.PrivateCreateFromHandle of whatever handle the native getter
	        // produced.
	        get
	        {
				IntPtr errorHandle_ = IntPtr.Zero;
				var nativeFunctionName_ = "CoreRT_GenerateOfflineMapParameters_getAreaOfInterest";
				var nativeHandle_ = Handle;
				// The current handle is logged as the receiver so each trace entry ties the call
				// to this native object.
				var callId = InteropTrace.Log.BeginNativeCall(nativeFunctionName_, nativeHandle_);
				var returnNativeValue_ = CoreRT_GenerateOfflineMapParameters_getAreaOfInterest((IntPtr)this, &errorHandle_);
				// Getters that return a handle log it in EndNativeCall, while getters of plain
				// values log zero there instead.
				InteropTrace.Log.EndNativeCall(callId, returnNativeValue_, errorHandle_);
                // The returned handle is wrapped before the error check, so wrapping happens even
                // when the native side has filled the error slot.
                CoreGeometry returnValue_ = CoreGeometry.PrivateCreateFromHandle(returnNativeValue_);
                // Keeps this wrapper reachable past the native call, so its handle cannot be
                // released by collection while native code is still using it. Every accessor below
                // does the same.
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle_, true, default(GCHandle));
                return returnValue_;
	        }
	        // Replaces the area of interest with the handle of the given geometry.
	        set
	        {
				IntPtr errorHandle_ = IntPtr.Zero;
				var nativeFunctionName_ = "CoreRT_GenerateOfflineMapParameters_setAreaOfInterest";
				var nativeHandle_ = Handle;
				var callId = InteropTrace.Log.BeginNativeCall(nativeFunctionName_, nativeHandle_);
				// The new geometry goes in as its raw handle through the explicit conversion.
				CoreRT_GenerateOfflineMapParameters_setAreaOfInterest((IntPtr)this, (IntPtr)value, &errorHandle_);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle_);
                GC.KeepAlive(this);
                // Both the receiver and the geometry are kept alive until the native setter has
                // returned, since only their raw handles were passed.
                GC.KeepAlive(value);
        	    Interop.CheckError(errorHandle_, true, default(GCHandle));
        	    return;
	        }
        }

        /// <summary>
        /// Enum-typed properties pass the enum straight through as its underlying integer, so the
        /// managed enum must use the same numeric values as the native side.
        /// </summary>
        public unsafe CoreAttachmentSyncDirection AttachmentSyncDirection
        {
	        // Returns the enum value exactly as the native getter produced it, after the error
	        // check.
	        get
	        {
				IntPtr errorHandle_ = IntPtr.Zero;
				var nativeFunctionName_ = "CoreRT_GenerateOfflineMapParameters_getAttachmentSyncDirection";
				var nativeHandle_ = Handle;
				var callId = InteropTrace.Log.BeginNativeCall(nativeFunctionName_, nativeHandle_);
				var returnNativeValue_ = CoreRT_GenerateOfflineMapParameters_getAttachmentSyncDirection((IntPtr)this, &errorHandle_);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle_);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle_, true, default(GCHandle));
                return returnNativeValue_;
	        }
	        // Sends the enum value without any range check, so an undefined member value also
	        // reaches the native side unchanged.
	        set
	        {
				IntPtr errorHandle_ = IntPtr.Zero;
				var nativeFunctionName_ = "CoreRT_GenerateOfflineMapParameters_setAttachmentSyncDirection";
				var nativeHandle_ = Handle;
				var callId = InteropTrace.Log.BeginNativeCall(nativeFunctionName_, nativeHandle_);
				CoreRT_GenerateOfflineMapParameters_setAttachmentSyncDirection((IntPtr)this, value, &errorHandle_);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle_);
                GC.KeepAlive(this);
        	    Interop.CheckError(errorHandle_, true, default(GCHandle));
        	    return;
	        }
        }

        /// <summary>
        /// Boolean getter mapping: native value 1 gives true, 0 gives false, and any other nonzero
        /// byte, for example -1, also gives true.
        /// </summary>
        public unsafe bool ContinueOnErrors
        {
	        get
	        {
				IntPtr errorHandle_ = IntPtr.Zero;
				var nativeFunctionName_ = "CoreRT_GenerateOfflineMapParameters_getContinueOnErrors";
				var nativeHandle_ = Handle;
				var callId = InteropTrace.Log.BeginNativeCall(nativeFunctionName_, nativeHandle_);
				var returnNativeValue_ = CoreRT_GenerateOfflineMapParameters_getContinueOnErrors((IntPtr)this, &errorHandle_);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle_);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle_, true, default(GCHandle));
                // Comparing with zero rather than with 1 is what makes every nonzero byte read as
                // true.
                return returnNativeValue_ != 0;
	        }
	        set
	        {
				IntPtr errorHandle_ = IntPtr.Zero;
				var nativeFunctionName_ = "CoreRT_GenerateOfflineMapParameters_setContinueOnErrors";
				var nativeHandle_ = Handle;
				var callId = InteropTrace.Log.BeginNativeCall(nativeFunctionName_, nativeHandle_);
				// The setter writes exactly 1 for true and 0 for false, never any other nonzero
				// byte.
				CoreRT_GenerateOfflineMapParameters_setContinueOnErrors((IntPtr)this, (sbyte)(value ? 1 : 0), &errorHandle_);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle_);
                GC.KeepAlive(this);
        	    Interop.CheckError(errorHandle_, true, default(GCHandle));
        	    return;
	        }
        }

        /// <summary>
        /// Same pass-through enum pattern as AttachmentSyncDirection. Each accessor is its own
        /// native round trip with its own trace entry and error check.
        /// </summary>
        public unsafe CoreDestinationTableRowFilter DestinationTableRowFilter
        {
	        get
	        {
				IntPtr errorHandle_ = IntPtr.Zero;
				var nativeFunctionName_ = "CoreRT_GenerateOfflineMapParameters_getDestinationTableRowFilter";
				var nativeHandle_ = Handle;
				var callId = InteropTrace.Log.BeginNativeCall(nativeFunctionName_, nativeHandle_);
				var returnNativeValue_ = CoreRT_GenerateOfflineMapParameters_getDestinationTableRowFilter((IntPtr)this, &errorHandle_);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle_);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle_, true, default(GCHandle));
                return returnNativeValue_;
	        }
	        set
	        {
				IntPtr errorHandle_ = IntPtr.Zero;
				var nativeFunctionName_ = "CoreRT_GenerateOfflineMapParameters_setDestinationTableRowFilter";
				var nativeHandle_ = Handle;
				var callId = InteropTrace.Log.BeginNativeCall(nativeFunctionName_, nativeHandle_);
				CoreRT_GenerateOfflineMapParameters_setDestinationTableRowFilter((IntPtr)this, value, &errorHandle_);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle_);
                GC.KeepAlive(this);
        	    Interop.CheckError(errorHandle_, true, default(GCHandle));
        	    return;
	        }
        }

        /// <summary>
        /// Another pass-through enum; the value is neither converted nor checked on the managed
        /// side.
        /// </summary>
        public unsafe CoreEsriVectorTilesDownloadOption EsriVectorTilesDownloadOption
        {
	        get
	        {
				IntPtr errorHandle_ = IntPtr.Zero;
				var nativeFunctionName_ = "CoreRT_GenerateOfflineMapParameters_getEsriVectorTilesDownloadOption";
				var nativeHandle_ = Handle;
				var callId = InteropTrace.Log.BeginNativeCall(nativeFunctionName_, nativeHandle_);
				var returnNativeValue_ = CoreRT_GenerateOfflineMapParameters_getEsriVectorTilesDownloadOption((IntPtr)this, &errorHandle_);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle_);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle_, true, default(GCHandle));
                return returnNativeValue_;
	        }
	        set
	        {
				IntPtr errorHandle_ = IntPtr.Zero;
				var nativeFunctionName_ = "CoreRT_GenerateOfflineMapParameters_setEsriVectorTilesDownloadOption";
				var nativeHandle_ = Handle;
				var callId = InteropTrace.Log.BeginNativeCall(nativeFunctionName_, nativeHandle_);
				CoreRT_GenerateOfflineMapParameters_setEsriVectorTilesDownloadOption((IntPtr)this, value, &errorHandle_);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle_);
                GC.KeepAlive(this);
        	    Interop.CheckError(errorHandle_, true, default(GCHandle));
        	    return;
	        }
        }

        /// <summary>
        /// Same sbyte mapping as ContinueOnErrors: a nonzero native byte reads as true, and writes
        /// send 1 or 0.
        /// </summary>
        public unsafe bool IncludeBasemap
        {
	        get
	        {
				IntPtr errorHandle_ = IntPtr.Zero;
				var nativeFunctionName_ = "CoreRT_GenerateOfflineMapParameters_getIncludeBasemap";
				var nativeHandle_ = Handle;
				var callId = InteropTrace.Log.BeginNativeCall(nativeFunctionName_, nativeHandle_);
				var returnNativeValue_ = CoreRT_GenerateOfflineMapParameters_getIncludeBasemap((IntPtr)this, &errorHandle_);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle_);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle_, true, default(GCHandle));
                return returnNativeValue_ != 0;
	        }
	        set
	        {
				IntPtr errorHandle_ = IntPtr.Zero;
				var nativeFunctionName_ = "CoreRT_GenerateOfflineMapParameters_setIncludeBasemap";
				var nativeHandle_ = Handle;
				var callId = InteropTrace.Log.BeginNativeCall(nativeFunctionName_, nativeHandle_);
				CoreRT_GenerateOfflineMapParameters_setIncludeBasemap((IntPtr)this, (sbyte)(value ? 1 : 0), &errorHandle_);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle_);
                GC.KeepAlive(this);
        	    Interop.CheckError(errorHandle_, true, default(GCHandle));
        	    return;
	        }
        }

        /// <summary>
        /// Boolean exchanged with the native side using the same zero versus nonzero rule as the
        /// other flags.
        /// </summary>
        public unsafe bool IsDefinitionExpressionFilterEnabled
        {
	        get
	        {
				IntPtr errorHandle_ = IntPtr.Zero;
				var nativeFunctionName_ = "CoreRT_GenerateOfflineMapParameters_getIsDefinitionExpressionFilterEnabled";
				var nativeHandle_ = Handle;
				var callId = InteropTrace.Log.BeginNativeCall(nativeFunctionName_, nativeHandle_);
				var returnNativeValue_ = CoreRT_GenerateOfflineMapParameters_getIsDefinitionExpressionFilterEnabled((IntPtr)this, &errorHandle_);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle_);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle_, true, default(GCHandle));
                return returnNativeValue_ != 0;
	        }
	        set
	        {
				IntPtr errorHandle_ = IntPtr.Zero;
				var nativeFunctionName_ = "CoreRT_GenerateOfflineMapParameters_setIsDefinitionExpressionFilterEnabled";
				var nativeHandle_ = Handle;
				var callId = InteropTrace.Log.BeginNativeCall(nativeFunctionName_, nativeHandle_);
				CoreRT_GenerateOfflineMapParameters_setIsDefinitionExpressionFilterEnabled((IntPtr)this, (sbyte)(value ? 1 : 0), &errorHandle_);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle_);
                GC.KeepAlive(this);
        	    Interop.CheckError(errorHandle_, true, default(GCHandle));
        	    return;
	        }
        }

        /// <summary>
        /// Item info is handled like AreaOfInterest: a handle is returned and wrapped on read, and
        /// a raw handle is passed on write.
        /// </summary>
        public unsafe CoreOfflineMapItemInfo ItemInfo
        {
	        get
	        {
				IntPtr errorHandle_ = IntPtr.Zero;
				var nativeFunctionName_ = "CoreRT_GenerateOfflineMapParameters_getItemInfo";
				var nativeHandle_ = Handle;
				var callId = InteropTrace.Log.BeginNativeCall(nativeFunctionName_, nativeHandle_);
				var returnNativeValue_ = CoreRT_GenerateOfflineMapParameters_getItemInfo((IntPtr)this, &errorHandle_);
				InteropTrace.Log.EndNativeCall(callId, returnNativeValue_, errorHandle_);
                // Wrapping goes through CoreOfflineMapItemInfo.PrivateCreateFromHandle and happens
                // before the error check, as in the geometry getter.
                CoreOfflineMapItemInfo returnValue_ = CoreOfflineMapItemInfo.PrivateCreateFromHandle(returnNativeValue_);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle_, true, default(GCHandle));
                return returnValue_;
	        }
	        set
	        {
				IntPtr errorHandle_ = IntPtr.Zero;
				var nativeFunctionName_ = "CoreRT_GenerateOfflineMapParameters_setItemInfo";
				var nativeHandle_ = Handle;
				var callId = InteropTrace.Log.BeginNativeCall(nativeFunctionName_, nativeHandle_);
				// The item info object is reduced to its raw handle with the explicit conversion
				// before the call.
				CoreRT_GenerateOfflineMapParameters_setItemInfo((IntPtr)this, (IntPtr)value, &errorHandle_);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle_);
                GC.KeepAlive(this);
                // Keeps the item info object reachable until the native setter has returned, for
                // the same reason as the geometry setter.
                GC.KeepAlive(value);
        	    Interop.CheckError(errorHandle_, true, default(GCHandle));
        	    return;
	        }
        }

        /// <summary>
        /// Scales are plain doubles read and written unchanged. The managed code never compares
        /// MinScale with MaxScale.
        /// </summary>
        public unsafe double MaxScale
        {
	        get
	        {
				IntPtr errorHandle_ = IntPtr.Zero;
				var nativeFunctionName_ = "CoreRT_GenerateOfflineMapParameters_getMaxScale";
				var nativeHandle_ = Handle;
				var callId = InteropTrace.Log.BeginNativeCall(nativeFunctionName_, nativeHandle_);
				var returnNativeValue_ = CoreRT_GenerateOfflineMapParameters_getMaxScale((IntPtr)this, &errorHandle_);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle_);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle_, true, default(GCHandle));
                return returnNativeValue_;
	        }
	        // Writes the new maximum scale by itself, without touching the minimum.
	        set
	        {
				IntPtr errorHandle_ = IntPtr.Zero;
				var nativeFunctionName_ = "CoreRT_GenerateOfflineMapParameters_setMaxScale";
				var nativeHandle_ = Handle;
				var callId = InteropTrace.Log.BeginNativeCall(nativeFunctionName_, nativeHandle_);
				CoreRT_GenerateOfflineMapParameters_setMaxScale((IntPtr)this, value, &errorHandle_);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle_);
                GC.KeepAlive(this);
        	    Interop.CheckError(errorHandle_, true, default(GCHandle));
        	    return;
	        }
        }

        /// <summary>
        /// Minimum scale, exchanged as an unconverted double.
        /// </summary>
        public unsafe double MinScale
        {
	        get
	        {
				IntPtr errorHandle_ = IntPtr.Zero;
				var nativeFunctionName_ = "CoreRT_GenerateOfflineMapParameters_getMinScale";
				var nativeHandle_ = Handle;
				var callId = InteropTrace.Log.BeginNativeCall(nativeFunctionName_, nativeHandle_);
				var returnNativeValue_ = CoreRT_GenerateOfflineMapParameters_getMinScale((IntPtr)this, &errorHandle_);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle_);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle_, true, default(GCHandle));
                return returnNativeValue_;
	        }
	        // Setting MinScale and MaxScale are independent native calls, so between the two
	        // writes the pair can briefly hold any combination of old and new values.
	        set
	        {
				IntPtr errorHandle_ = IntPtr.Zero;
				var nativeFunctionName_ = "CoreRT_GenerateOfflineMapParameters_setMinScale";
				var nativeHandle_ = Handle;
				var callId = InteropTrace.Log.BeginNativeCall(nativeFunctionName_, nativeHandle_);
				CoreRT_GenerateOfflineMapParameters_setMinScale((IntPtr)this, value, &errorHandle_);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle_);
                GC.KeepAlive(this);
        	    Interop.CheckError(errorHandle_, true, default(GCHandle));
        	    return;
	        }
        }

        /// <summary>
        /// Pass-through enum, read and written with the same pattern as the other option
        /// properties.
        /// </summary>
        public unsafe CoreOnlineOnlyServicesOption OnlineOnlyServicesOption
        {
	        get
	        {
				IntPtr errorHandle_ = IntPtr.Zero;
				var nativeFunctionName_ = "CoreRT_GenerateOfflineMapParameters_getOnlineOnlyServicesOption";
				var nativeHandle_ = Handle;
				var callId = InteropTrace.Log.BeginNativeCall(nativeFunctionName_, nativeHandle_);
				var returnNativeValue_ = CoreRT_GenerateOfflineMapParameters_getOnlineOnlyServicesOption((IntPtr)this, &errorHandle_);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle_);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle_, true, default(GCHandle));
                return returnNativeValue_;
	        }
	        set
	        {
				IntPtr errorHandle_ = IntPtr.Zero;
				var nativeFunctionName_ = "CoreRT_GenerateOfflineMapParameters_setOnlineOnlyServicesOption";
				var nativeHandle_ = Handle;
				var callId = InteropTrace.Log.BeginNativeCall(nativeFunctionName_, nativeHandle_);
				CoreRT_GenerateOfflineMapParameters_setOnlineOnlyServicesOption((IntPtr)this, value, &errorHandle_);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle_);
                GC.KeepAlive(this);
        	    Interop.CheckError(errorHandle_, true, default(GCHandle));
        	    return;
	        }
        }

        /// <summary>
        /// Directory string exchanged as a CoreInteropString on read and as a UTF-8 string on
        /// write.
        /// </summary>
        public unsafe string ReferenceBasemapDirectory
        {
	        get
	        {
				IntPtr errorHandle_ = IntPtr.Zero;
				var nativeFunctionName_ = "CoreRT_GenerateOfflineMapParameters_getReferenceBasemapDirectory";
				var nativeHandle_ = Handle;
				var callId = InteropTrace.Log.BeginNativeCall(nativeFunctionName_, nativeHandle_);
				var returnNativeValue_ = CoreRT_GenerateOfflineMapParameters_getReferenceBasemapDirectory((IntPtr)this, &errorHandle_);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle_);
                // Here KeepAlive comes before the string conversion, because the conversion works
                // on the returned struct rather than on this wrapper.
                GC.KeepAlive(this);
                // The conversion runs before CheckError, so the native string is turned into a
                // managed one even when an error is about to be reported.
                string returnValue_ = Interop.ConvertString(returnNativeValue_);
                Interop.CheckError(errorHandle_, true, default(GCHandle));
                return returnValue_;
	        }
	        set
	        {
				IntPtr errorHandle_ = IntPtr.Zero;
				var nativeFunctionName_ = "CoreRT_GenerateOfflineMapParameters_setReferenceBasemapDirectory";
				var nativeHandle_ = Handle;
				var callId = InteropTrace.Log.BeginNativeCall(nativeFunctionName_, nativeHandle_);
				// The managed string goes through Interop.PassStringToCore and is then marshalled
				// as UTF-8 by the LPUTF8Str attribute on the import.
				CoreRT_GenerateOfflineMapParameters_setReferenceBasemapDirectory((IntPtr)this, Interop.PassStringToCore(value), &errorHandle_);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle_);
                GC.KeepAlive(this);
        	    Interop.CheckError(errorHandle_, true, default(GCHandle));
        	    return;
	        }
        }

        /// <summary>
        /// Same string handling as ReferenceBasemapDirectory: converted with Interop.ConvertString
        /// on read and sent as UTF-8 on write.
        /// </summary>
        public unsafe string ReferenceBasemapFilename
        {
	        get
	        {
				IntPtr errorHandle_ = IntPtr.Zero;
				var nativeFunctionName_ = "CoreRT_GenerateOfflineMapParameters_getReferenceBasemapFilename";
				var nativeHandle_ = Handle;
				var callId = InteropTrace.Log.BeginNativeCall(nativeFunctionName_, nativeHandle_);
				var returnNativeValue_ = CoreRT_GenerateOfflineMapParameters_getReferenceBasemapFilename((IntPtr)this, &errorHandle_);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle_);
                GC.KeepAlive(this);
                string returnValue_ = Interop.ConvertString(returnNativeValue_);
                Interop.CheckError(errorHandle_, true, default(GCHandle));
                return returnValue_;
	        }
	        set
	        {
				IntPtr errorHandle_ = IntPtr.Zero;
				var nativeFunctionName_ = "CoreRT_GenerateOfflineMapParameters_setReferenceBasemapFilename";
				var nativeHandle_ = Handle;
				var callId = InteropTrace.Log.BeginNativeCall(nativeFunctionName_, nativeHandle_);
				// The file name reaches the native setter through the same PassStringToCore and
				// UTF-8 marshalling path as the directory.
				CoreRT_GenerateOfflineMapParameters_setReferenceBasemapFilename((IntPtr)this, Interop.PassStringToCore(value), &errorHandle_);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle_);
                GC.KeepAlive(this);
        	    Interop.CheckError(errorHandle_, true, default(GCHandle));
        	    return;
	        }
        }

        /// <summary>
        /// Pass-through enum; the value returned by the native getter is handed back only after the
        /// error check.
        /// </summary>
        public unsafe CoreReturnLayerAttachmentOption ReturnLayerAttachmentOption
        {
	        get
	        {
				IntPtr errorHandle_ = IntPtr.Zero;
				var nativeFunctionName_ = "CoreRT_GenerateOfflineMapParameters_getReturnLayerAttachmentOption";
				var nativeHandle_ = Handle;
				var callId = InteropTrace.Log.BeginNativeCall(nativeFunctionName_, nativeHandle_);
				var returnNativeValue_ = CoreRT_GenerateOfflineMapParameters_getReturnLayerAttachmentOption((IntPtr)this, &errorHandle_);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle_);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle_, true, default(GCHandle));
                return returnNativeValue_;
	        }
	        set
	        {
				IntPtr errorHandle_ = IntPtr.Zero;
				var nativeFunctionName_ = "CoreRT_GenerateOfflineMapParameters_setReturnLayerAttachmentOption";
				var nativeHandle_ = Handle;
				var callId = InteropTrace.Log.BeginNativeCall(nativeFunctionName_, nativeHandle_);
				CoreRT_GenerateOfflineMapParameters_setReturnLayerAttachmentOption((IntPtr)this, value, &errorHandle_);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle_);
                GC.KeepAlive(this);
        	    Interop.CheckError(errorHandle_, true, default(GCHandle));
        	    return;
	        }
        }

        /// <summary>
        /// Boolean flag using the zero versus nonzero mapping; writes always send 1 or 0.
        /// </summary>
        public unsafe bool ReturnSchemaOnlyForEditableLayers
        {
	        get
	        {
				IntPtr errorHandle_ = IntPtr.Zero;
				var nativeFunctionName_ = "CoreRT_GenerateOfflineMapParameters_getReturnSchemaOnlyForEditableLayers";
				var nativeHandle_ = Handle;
				var callId = InteropTrace.Log.BeginNativeCall(nativeFunctionName_, nativeHandle_);
				var returnNativeValue_ = CoreRT_GenerateOfflineMapParameters_getReturnSchemaOnlyForEditableLayers((IntPtr)this, &errorHandle_);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle_);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle_, true, default(GCHandle));
                return returnNativeValue_ != 0;
	        }
	        set
	        {
				IntPtr errorHandle_ = IntPtr.Zero;
				var nativeFunctionName_ = "CoreRT_GenerateOfflineMapParameters_setReturnSchemaOnlyForEditableLayers";
				var nativeHandle_ = Handle;
				var callId = InteropTrace.Log.BeginNativeCall(nativeFunctionName_, nativeHandle_);
				CoreRT_GenerateOfflineMapParameters_setReturnSchemaOnlyForEditableLayers((IntPtr)this, (sbyte)(value ? 1 : 0), &errorHandle_);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle_);
                GC.KeepAlive(this);
        	    Interop.CheckError(errorHandle_, true, default(GCHandle));
        	    return;
	        }
        }

        /// <summary>
        /// Update mode as a pass-through enum; as with every setter, a failed write reaches the
        /// caller only through CheckError after the KeepAlive.
        /// </summary>
        public unsafe CoreGenerateOfflineMapUpdateMode UpdateMode
        {
	        get
	        {
				IntPtr errorHandle_ = IntPtr.Zero;
				var nativeFunctionName_ = "CoreRT_GenerateOfflineMapParameters_getUpdateMode";
				var nativeHandle_ = Handle;
				var callId = InteropTrace.Log.BeginNativeCall(nativeFunctionName_, nativeHandle_);
				var returnNativeValue_ = CoreRT_GenerateOfflineMapParameters_getUpdateMode((IntPtr)this, &errorHandle_);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle_);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle_, true, default(GCHandle));
                return returnNativeValue_;
	        }
	        set
	        {
				IntPtr errorHandle_ = IntPtr.Zero;
				var nativeFunctionName_ = "CoreRT_GenerateOfflineMapParameters_setUpdateMode";
				var nativeHandle_ = Handle;
				var callId = InteropTrace.Log.BeginNativeCall(nativeFunctionName_, nativeHandle_);
				CoreRT_GenerateOfflineMapParameters_setUpdateMode((IntPtr)this, value, &errorHandle_);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle_);
                GC.KeepAlive(this);
        	    Interop.CheckError(errorHandle_, true, default(GCHandle));
        	    return;
	        }
        }
    }
}
