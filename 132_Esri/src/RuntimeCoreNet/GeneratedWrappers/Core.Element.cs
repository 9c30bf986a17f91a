/*
 * Wraps a native element and gives typed accessors that read its value as one specific runtime
 * type, each through its own exported native function. Every accessor runs the same steps. It
 * opens a trace entry with InteropTrace, then calls the export with this wrapper's handle and a
 * pointer to an error slot. It closes the trace entry and turns the raw result into a managed
 * value. It keeps the wrapper reachable past the native call, then passes the error slot to
 * Interop.CheckError before returning. Handle results are wrapped by the result type's
 * PrivateCreateFromHandle, while integer and enum results are returned unchanged. The accessors
 * share no state and can be called in any order.
 */
using System;

namespace RuntimeCoreNet.GeneratedWrappers;
internal sealed partial class CoreElement : CoreWrapperBase
{
        /// <summary>
        /// Each import has the same two parameters: this element's native handle, and a pointer to
        /// a slot where the native side can write an error handle. The return is either a native
        /// handle to an object or a plain value. The imports are private, so callers reach them
        /// only through the public accessors further down, which add tracing, lifetime protection
        /// and the error check around each call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsGraphicsOverlay(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsHorizontalVerticalTransformationStep(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsIAPConfiguration(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsIAPCredential(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsIAPTokenInfo(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsIdInfo(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsIdentifyGeometryEditorResult(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsIdentifyGraphicsOverlayResult(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsIdentifyLayerResult(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsImage(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsImageFrame(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsImageOverlay(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsIncident(nint thisHandle, nint* outErrorHandle);
        /// <summary>
        /// The Int16, Int32 and Int8 imports declare the matching C# integer type as their return,
        /// so the marshaller hands the value straight back and there is no handle to wrap.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern short CoreRT_Element_getValueAsInt16(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern int CoreRT_Element_getValueAsInt32(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsInt64(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern sbyte CoreRT_Element_getValueAsInt8(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsItemResourceCache(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsJob(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsJobMessage(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsKMLGeometry(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsKMLNode(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsKMLSchema(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsKMLSchemaData(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsKMLSimpleField(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsKMLTrack(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsKMLTrackElement(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsLabelDefinition(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsLabelStackSeparator(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsLabelingInfo(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsLayer(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsLegendInfo(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsLevelOfDetail(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsLicenseInfo(nint thisHandle, nint* outErrorHandle);
        /// <summary>
        /// An enum return is marshalled as its underlying integer, so the native result arrives
        /// already typed as a CoreLicenseStatus value and needs no conversion on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern CoreLicenseStatus CoreRT_Element_getValueAsLicenseStatus(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsLocalFeatureEdit(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsLocalFeatureEditsResult(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsLocation(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsLocatorAttribute(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsMap(nint thisHandle, nint* outErrorHandle);
        /// <summary>
        /// Like the license status import, this one returns an enum directly rather than a handle,
        /// so its accessor follows the value-type pattern.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern CoreMapServiceImageFormat CoreRT_Element_getValueAsMapServiceImageFormat(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsNMEASatelliteInfo(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsOAuthApplicationCredential(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsOAuthApplicationTokenInfo(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsOAuthUserCredential(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsOAuthUserTokenInfo(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsOGCFeatureCollectionInfo(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsOGCFeatureCollectionTable(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsOfflineCapability(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsOfflineMapCapabilities(nint thisHandle, nint* outErrorHandle);



















































	/// <summary>
	/// Reads the element as a graphics overlay. The native export returns a raw handle, and
	/// CoreGraphicsOverlay.PrivateCreateFromHandle turns it into the managed wrapper that is
	/// returned. The callId from BeginNativeCall pairs the later EndNativeCall with this particular
	/// call in the trace.
	/// </summary>
	public unsafe CoreGraphicsOverlay GetValueAsGraphicsOverlay()
	{
		// The trace entry opens before anything native runs and records the export name together
		// with this wrapper's Handle.
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsGraphicsOverlay", Handle);
		// Receives the native error handle. Its address is passed into the export, which is why
		// the method is marked unsafe.
		nint out_ex;
		// The explicit conversion of this to nint supplies the native handle that the export
		// expects as its first argument.
		var result = CoreRT_Element_getValueAsGraphicsOverlay((nint)this, &out_ex);
		// The raw handle and the error slot both go to the trace before any wrapping, so the trace
		// records what the native side returned even if a later step fails.
		InteropTrace.Log.EndNativeCall(callId, result, out_ex);
		// The factory is a static member of the result type, so this accessor needs no knowledge
		// of how that type stores its handle.
		var __retVal = CoreGraphicsOverlay.PrivateCreateFromHandle(result);
		// GC.KeepAlive marks this wrapper as reachable up to this point. Without it, the collector
		// could treat the wrapper as unreachable once its handle had been read, and finalize it
		// while the native side was still using that handle.
		GC.KeepAlive(this);
		// The error check runs only after the result has been wrapped and KeepAlive has run. If
		// CheckError throws, the wrapper built above is never returned to the caller.
		Interop.CheckError(out_ex);
		return __retVal;
	}
	/// <summary>
	/// Same steps as GetValueAsGraphicsOverlay; only the export and the result type's factory
	/// differ. If the order of steps is changed in one accessor but not in the others, tracing and
	/// error behaviour will differ from one accessor to the next.
	/// </summary>
	public unsafe CoreHorizontalVerticalTransformationStep GetValueAsHorizontalVerticalTransformationStep()
	{
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsHorizontalVerticalTransformationStep", Handle);
		nint out_ex;
		var result = CoreRT_Element_getValueAsHorizontalVerticalTransformationStep((nint)this, &out_ex);
		InteropTrace.Log.EndNativeCall(callId, result, out_ex);
		var __retVal = CoreHorizontalVerticalTransformationStep.PrivateCreateFromHandle(result);
		GC.KeepAlive(this);
		Interop.CheckError(out_ex);
		return __retVal;
	}
	/// <summary>
	/// Reads the element as an IAP configuration. The string passed to BeginNativeCall is the
	/// export's name, so trace output can be matched to the DllImport above. When copying an
	/// accessor, update that string too, or the trace will show the wrong function.
	/// </summary>
	public unsafe CoreIAPConfiguration GetValueAsIAPConfiguration()
	{
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsIAPConfiguration", Handle);
		nint out_ex;
		var result = CoreRT_Element_getValueAsIAPConfiguration((nint)this, &out_ex);
		InteropTrace.Log.EndNativeCall(callId, result, out_ex);
		var __retVal = CoreIAPConfiguration.PrivateCreateFromHandle(result);
		GC.KeepAlive(this);
		Interop.CheckError(out_ex);
		return __retVal;
	}
	/// <summary>
	/// Reads the element as an IAP credential. Nothing in managed code checks what kind of value
	/// the element holds, so a mismatch is reported, if at all, only by the native side through the
	/// error slot.
	/// </summary>
	public unsafe CoreIAPCredential GetValueAsIAPCredential()
	{
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsIAPCredential", Handle);
		nint out_ex;
		var result = CoreRT_Element_getValueAsIAPCredential((nint)this, &out_ex);
		InteropTrace.Log.EndNativeCall(callId, result, out_ex);
		var __retVal = CoreIAPCredential.PrivateCreateFromHandle(result);
		GC.KeepAlive(this);
		Interop.CheckError(out_ex);
		return __retVal;
	}
	/// <summary>
	/// Reads the element as IAP token info, wrapping the returned handle in the usual way.
	/// </summary>
	public unsafe CoreIAPTokenInfo GetValueAsIAPTokenInfo()
	{
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsIAPTokenInfo", Handle);
		nint out_ex;
		var result = CoreRT_Element_getValueAsIAPTokenInfo((nint)this, &out_ex);
		InteropTrace.Log.EndNativeCall(callId, result, out_ex);
		var __retVal = CoreIAPTokenInfo.PrivateCreateFromHandle(result);
		GC.KeepAlive(this);
		Interop.CheckError(out_ex);
		return __retVal;
	}
	/// <summary>
	/// Reads the element as an id info. The accessor caches nothing, so calling it twice makes two
	/// native calls and two factory calls.
	/// </summary>
	public unsafe CoreIdInfo GetValueAsIdInfo()
	{
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsIdInfo", Handle);
		nint out_ex;
		var result = CoreRT_Element_getValueAsIdInfo((nint)this, &out_ex);
		InteropTrace.Log.EndNativeCall(callId, result, out_ex);
		var __retVal = CoreIdInfo.PrivateCreateFromHandle(result);
		GC.KeepAlive(this);
		Interop.CheckError(out_ex);
		return __retVal;
	}
	/// <summary>
	/// The three identify-result accessors (geometry editor, graphics overlay, layer) differ only
	/// in their export and result type. The caller must pick the one that matches the value the
	/// element holds.
	/// </summary>
	public unsafe CoreIdentifyGeometryEditorResult GetValueAsIdentifyGeometryEditorResult()
	{
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsIdentifyGeometryEditorResult", Handle);
		nint out_ex;
		var result = CoreRT_Element_getValueAsIdentifyGeometryEditorResult((nint)this, &out_ex);
		InteropTrace.Log.EndNativeCall(callId, result, out_ex);
		var __retVal = CoreIdentifyGeometryEditorResult.PrivateCreateFromHandle(result);
		GC.KeepAlive(this);
		Interop.CheckError(out_ex);
		return __retVal;
	}
	public unsafe CoreIdentifyGraphicsOverlayResult GetValueAsIdentifyGraphicsOverlayResult()
	{
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsIdentifyGraphicsOverlayResult", Handle);
		nint out_ex;
		var result = CoreRT_Element_getValueAsIdentifyGraphicsOverlayResult((nint)this, &out_ex);
		InteropTrace.Log.EndNativeCall(callId, result, out_ex);
		var __retVal = CoreIdentifyGraphicsOverlayResult.PrivateCreateFromHandle(result);
		GC.KeepAlive(this);
		Interop.CheckError(out_ex);
		return __retVal;
	}
	/// <summary>
	/// Reads the element as a layer identify result, following the same trace, call, wrap,
	/// keep-alive and check order.
	/// </summary>
	public unsafe CoreIdentifyLayerResult GetValueAsIdentifyLayerResult()
	{
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsIdentifyLayerResult", Handle);
		nint out_ex;
		var result = CoreRT_Element_getValueAsIdentifyLayerResult((nint)this, &out_ex);
		InteropTrace.Log.EndNativeCall(callId, result, out_ex);
		var __retVal = CoreIdentifyLayerResult.PrivateCreateFromHandle(result);
		GC.KeepAlive(this);
		Interop.CheckError(out_ex);
		return __retVal;
	}
	/// <summary>
	/// Reads the element as an image. Handle is what the trace records, while (nint)this is what
	/// the export receives as the element's native handle.
	/// </summary>
	public unsafe CoreImage GetValueAsImage()
	{
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsImage", Handle);
		nint out_ex;
		var result = CoreRT_Element_getValueAsImage((nint)this, &out_ex);
		InteropTrace.Log.EndNativeCall(callId, result, out_ex);
		var __retVal = CoreImage.PrivateCreateFromHandle(result);
		GC.KeepAlive(this);
		Interop.CheckError(out_ex);
		return __retVal;
	}
	/// <summary>
	/// Reads the element as an image frame. This is a separate export and type from the image
	/// accessor above, so the two are not interchangeable.
	/// </summary>
	public unsafe CoreImageFrame GetValueAsImageFrame()
	{
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsImageFrame", Handle);
		nint out_ex;
		var result = CoreRT_Element_getValueAsImageFrame((nint)this, &out_ex);
		InteropTrace.Log.EndNativeCall(callId, result, out_ex);
		var __retVal = CoreImageFrame.PrivateCreateFromHandle(result);
		GC.KeepAlive(this);
		Interop.CheckError(out_ex);
		return __retVal;
	}
	/// <summary>
	/// Reads the element as an image overlay, wrapped through CoreImageOverlay's factory.
	/// </summary>
	public unsafe CoreImageOverlay GetValueAsImageOverlay()
	{
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsImageOverlay", Handle);
		nint out_ex;
		var result = CoreRT_Element_getValueAsImageOverlay((nint)this, &out_ex);
		InteropTrace.Log.EndNativeCall(callId, result, out_ex);
		var __retVal = CoreImageOverlay.PrivateCreateFromHandle(result);
		GC.KeepAlive(this);
		Interop.CheckError(out_ex);
		return __retVal;
	}
	/// <summary>
	/// Reads the element as an incident, the last handle accessor before the integer readers.
	/// </summary>
	public unsafe CoreIncident GetValueAsIncident()
	{
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsIncident", Handle);
		nint out_ex;
		var result = CoreRT_Element_getValueAsIncident((nint)this, &out_ex);
		InteropTrace.Log.EndNativeCall(callId, result, out_ex);
		var __retVal = CoreIncident.PrivateCreateFromHandle(result);
		GC.KeepAlive(this);
		Interop.CheckError(out_ex);
		return __retVal;
	}
	/// <summary>
	/// Value-type accessor: the result is a short, not a handle, so EndNativeCall receives
	/// IntPtr.Zero in its place. If the export returns 42, the trace is given zero as its result
	/// argument while the method returns 42.
	/// </summary>
	public unsafe short GetValueAsInt16()
	{
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsInt16", Handle);
		nint out_ex;
		var result = CoreRT_Element_getValueAsInt16((nint)this, &out_ex);
		InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, out_ex);
		// No factory step here, because the returned short is already the final managed value.
		var __retVal = result;
		GC.KeepAlive(this);
		Interop.CheckError(out_ex);
		return __retVal;
	}
	/// <summary>
	/// Follows the Int16 pattern for a 32-bit integer. The value is read before the error check, so
	/// if CheckError throws, whatever the export returned is discarded.
	/// </summary>
	public unsafe int GetValueAsInt32()
	{
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsInt32", Handle);
		nint out_ex;
		var result = CoreRT_Element_getValueAsInt32((nint)this, &out_ex);
		InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, out_ex);
		var __retVal = result;
		GC.KeepAlive(this);
		Interop.CheckError(out_ex);
		return __retVal;
	}
	public unsafe long GetValueAsInt64()
	{
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsInt64", Handle);
		nint out_ex;
		var result = CoreRT_Element_getValueAsInt64((nint)this, &out_ex);
		InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, out_ex);
		var __retVal = result;
		GC.KeepAlive(this);
		Interop.CheckError(out_ex);
		return __retVal;
	}
	/// <summary>
	/// sbyte is signed, so the value the native side delivers lies between -128 and 127.
	/// </summary>
	public unsafe sbyte GetValueAsInt8()
	{
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsInt8", Handle);
		nint out_ex;
		var result = CoreRT_Element_getValueAsInt8((nint)this, &out_ex);
		InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, out_ex);
		var __retVal = result;
		GC.KeepAlive(this);
		Interop.CheckError(out_ex);
		return __retVal;
	}
	/// <summary>
	/// Back to the handle pattern: the element is read as an item resource cache and wrapped by
	/// that type's factory.
	/// </summary>
	public unsafe CoreItemResourceCache GetValueAsItemResourceCache()
	{
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsItemResourceCache", Handle);
		nint out_ex;
		var result = CoreRT_Element_getValueAsItemResourceCache((nint)this, &out_ex);
		InteropTrace.Log.EndNativeCall(callId, result, out_ex);
		var __retVal = CoreItemResourceCache.PrivateCreateFromHandle(result);
		GC.KeepAlive(this);
		Interop.CheckError(out_ex);
		return __retVal;
	}
	/// <summary>
	/// Reads the element as a job. The returned wrapper is built from the handle that the export
	/// gives back for this element.
	/// </summary>
	public unsafe CoreJob GetValueAsJob()
	{
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsJob", Handle);
		nint out_ex;
		var result = CoreRT_Element_getValueAsJob((nint)this, &out_ex);
		InteropTrace.Log.EndNativeCall(callId, result, out_ex);
		var __retVal = CoreJob.PrivateCreateFromHandle(result);
		GC.KeepAlive(this);
		Interop.CheckError(out_ex);
		return __retVal;
	}
	/// <summary>
	/// Reads the element as a job message, a different export and type from GetValueAsJob above.
	/// </summary>
	public unsafe CoreJobMessage GetValueAsJobMessage()
	{
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsJobMessage", Handle);
		nint out_ex;
		var result = CoreRT_Element_getValueAsJobMessage((nint)this, &out_ex);
		InteropTrace.Log.EndNativeCall(callId, result, out_ex);
		var __retVal = CoreJobMessage.PrivateCreateFromHandle(result);
		GC.KeepAlive(this);
		Interop.CheckError(out_ex);
		return __retVal;
	}
	/// <summary>
	/// The seven KML accessors (geometry, node, schema, schema data, simple field, track, track
	/// element) each map to their own export and wrapper type, and all use the handle pattern.
	/// </summary>
	public unsafe CoreKMLGeometry GetValueAsKMLGeometry()
	{
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsKMLGeometry", Handle);
		nint out_ex;
		var result = CoreRT_Element_getValueAsKMLGeometry((nint)this, &out_ex);
		InteropTrace.Log.EndNativeCall(callId, result, out_ex);
		var __retVal = CoreKMLGeometry.PrivateCreateFromHandle(result);
		GC.KeepAlive(this);
		Interop.CheckError(out_ex);
		return __retVal;
	}
	public unsafe CoreKMLNode GetValueAsKMLNode()
	{
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsKMLNode", Handle);
		nint out_ex;
		var result = CoreRT_Element_getValueAsKMLNode((nint)this, &out_ex);
		InteropTrace.Log.EndNativeCall(callId, result, out_ex);
		var __retVal = CoreKMLNode.PrivateCreateFromHandle(result);
		GC.KeepAlive(this);
		Interop.CheckError(out_ex);
		return __retVal;
	}
	public unsafe CoreKMLSchema GetValueAsKMLSchema()
	{
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsKMLSchema", Handle);
		nint out_ex;
		var result = CoreRT_Element_getValueAsKMLSchema((nint)this, &out_ex);
		InteropTrace.Log.EndNativeCall(callId, result, out_ex);
		var __retVal = CoreKMLSchema.PrivateCreateFromHandle(result);
		GC.KeepAlive(this);
		Interop.CheckError(out_ex);
		return __retVal;
	}
	/// <summary>
	/// Schema data is read through its own export, separate from GetValueAsKMLSchema above.
	/// </summary>
	public unsafe CoreKMLSchemaData GetValueAsKMLSchemaData()
	{
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsKMLSchemaData", Handle);
		nint out_ex;
		var result = CoreRT_Element_getValueAsKMLSchemaData((nint)this, &out_ex);
		InteropTrace.Log.EndNativeCall(callId, result, out_ex);
		var __retVal = CoreKMLSchemaData.PrivateCreateFromHandle(result);
		GC.KeepAlive(this);
		Interop.CheckError(out_ex);
		return __retVal;
	}
	public unsafe CoreKMLSimpleField GetValueAsKMLSimpleField()
	{
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsKMLSimpleField", Handle);
		nint out_ex;
		var result = CoreRT_Element_getValueAsKMLSimpleField((nint)this, &out_ex);
		InteropTrace.Log.EndNativeCall(callId, result, out_ex);
		var __retVal = CoreKMLSimpleField.PrivateCreateFromHandle(result);
		GC.KeepAlive(this);
		Interop.CheckError(out_ex);
		return __retVal;
	}
	public unsafe CoreKMLTrack GetValueAsKMLTrack()
	{
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsKMLTrack", Handle);
		nint out_ex;
		var result = CoreRT_Element_getValueAsKMLTrack((nint)this, &out_ex);
		InteropTrace.Log.EndNativeCall(callId, result, out_ex);
		var __retVal = CoreKMLTrack.PrivateCreateFromHandle(result);
		GC.KeepAlive(this);
		Interop.CheckError(out_ex);
		return __retVal;
	}
	/// <summary>
	/// Reads the element as a KML track element. It is distinct from the track accessor just above,
	/// even though the names overlap.
	/// </summary>
	public unsafe CoreKMLTrackElement GetValueAsKMLTrackElement()
	{
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsKMLTrackElement", Handle);
		nint out_ex;
		var result = CoreRT_Element_getValueAsKMLTrackElement((nint)this, &out_ex);
		InteropTrace.Log.EndNativeCall(callId, result, out_ex);
		var __retVal = CoreKMLTrackElement.PrivateCreateFromHandle(result);
		GC.KeepAlive(this);
		Interop.CheckError(out_ex);
		return __retVal;
	}
	/// <summary>
	/// The label definition, label stack separator and labeling info accessors each wrap a handle
	/// of their own type and share no state.
	/// </summary>
	public unsafe CoreLabelDefinition GetValueAsLabelDefinition()
	{
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsLabelDefinition", Handle);
		nint out_ex;
		var result = CoreRT_Element_getValueAsLabelDefinition((nint)this, &out_ex);
		InteropTrace.Log.EndNativeCall(callId, result, out_ex);
		var __retVal = CoreLabelDefinition.PrivateCreateFromHandle(result);
		GC.KeepAlive(this);
		Interop.CheckError(out_ex);
		return __retVal;
	}
	public unsafe CoreLabelStackSeparator GetValueAsLabelStackSeparator()
	{
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsLabelStackSeparator", Handle);
		nint out_ex;
		var result = CoreRT_Element_getValueAsLabelStackSeparator((nint)this, &out_ex);
		InteropTrace.Log.EndNativeCall(callId, result, out_ex);
		var __retVal = CoreLabelStackSeparator.PrivateCreateFromHandle(result);
		GC.KeepAlive(this);
		Interop.CheckError(out_ex);
		return __retVal;
	}
	public unsafe CoreLabelingInfo GetValueAsLabelingInfo()
	{
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsLabelingInfo", Handle);
		nint out_ex;
		var result = CoreRT_Element_getValueAsLabelingInfo((nint)this, &out_ex);
		InteropTrace.Log.EndNativeCall(callId, result, out_ex);
		var __retVal = CoreLabelingInfo.PrivateCreateFromHandle(result);
		GC.KeepAlive(this);
		Interop.CheckError(out_ex);
		return __retVal;
	}
	/// <summary>
	/// Reads the element as a layer, wrapped through CoreLayer's factory.
	/// </summary>
	public unsafe CoreLayer GetValueAsLayer()
	{
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsLayer", Handle);
		nint out_ex;
		var result = CoreRT_Element_getValueAsLayer((nint)this, &out_ex);
		InteropTrace.Log.EndNativeCall(callId, result, out_ex);
		var __retVal = CoreLayer.PrivateCreateFromHandle(result);
		GC.KeepAlive(this);
		Interop.CheckError(out_ex);
		return __retVal;
	}
	/// <summary>
	/// Reads the element as legend info.
	/// </summary>
	public unsafe CoreLegendInfo GetValueAsLegendInfo()
	{
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsLegendInfo", Handle);
		nint out_ex;
		var result = CoreRT_Element_getValueAsLegendInfo((nint)this, &out_ex);
		InteropTrace.Log.EndNativeCall(callId, result, out_ex);
		var __retVal = CoreLegendInfo.PrivateCreateFromHandle(result);
		GC.KeepAlive(this);
		Interop.CheckError(out_ex);
		return __retVal;
	}
	/// <summary>
	/// Reads the element as a level of detail.
	/// </summary>
	public unsafe CoreLevelOfDetail GetValueAsLevelOfDetail()
	{
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsLevelOfDetail", Handle);
		nint out_ex;
		var result = CoreRT_Element_getValueAsLevelOfDetail((nint)this, &out_ex);
		InteropTrace.Log.EndNativeCall(callId, result, out_ex);
		var __retVal = CoreLevelOfDetail.PrivateCreateFromHandle(result);
		GC.KeepAlive(this);
		Interop.CheckError(out_ex);
		return __retVal;
	}
	/// <summary>
	/// Reads the element as license info and returns a wrapped object, while
	/// GetValueAsLicenseStatus below returns an enum value directly.
	/// </summary>
	public unsafe CoreLicenseInfo GetValueAsLicenseInfo()
	{
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsLicenseInfo", Handle);
		nint out_ex;
		var result = CoreRT_Element_getValueAsLicenseInfo((nint)this, &out_ex);
		InteropTrace.Log.EndNativeCall(callId, result, out_ex);
		var __retVal = CoreLicenseInfo.PrivateCreateFromHandle(result);
		GC.KeepAlive(this);
		Interop.CheckError(out_ex);
		return __retVal;
	}
	/// <summary>
	/// Enum accessor: like the integer readers, it passes IntPtr.Zero as the traced result and
	/// returns the native value with no wrapping.
	/// </summary>
	public unsafe CoreLicenseStatus GetValueAsLicenseStatus()
	{
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsLicenseStatus", Handle);
		nint out_ex;
		var result = CoreRT_Element_getValueAsLicenseStatus((nint)this, &out_ex);
		InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, out_ex);
		var __retVal = result;
		GC.KeepAlive(this);
		Interop.CheckError(out_ex);
		return __retVal;
	}
	/// <summary>
	/// Reads the element as a single local feature edit. The result type differs from the
	/// edits-result accessor that follows.
	/// </summary>
	public unsafe CoreLocalFeatureEdit GetValueAsLocalFeatureEdit()
	{
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsLocalFeatureEdit", Handle);
		nint out_ex;
		var result = CoreRT_Element_getValueAsLocalFeatureEdit((nint)this, &out_ex);
		InteropTrace.Log.EndNativeCall(callId, result, out_ex);
		var __retVal = CoreLocalFeatureEdit.PrivateCreateFromHandle(result);
		GC.KeepAlive(this);
		Interop.CheckError(out_ex);
		return __retVal;
	}
	/// <summary>
	/// Reads the element as a local feature edits result.
	/// </summary>
	public unsafe CoreLocalFeatureEditsResult GetValueAsLocalFeatureEditsResult()
	{
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsLocalFeatureEditsResult", Handle);
		nint out_ex;
		var result = CoreRT_Element_getValueAsLocalFeatureEditsResult((nint)this, &out_ex);
		InteropTrace.Log.EndNativeCall(callId, result, out_ex);
		var __retVal = CoreLocalFeatureEditsResult.PrivateCreateFromHandle(result);
		GC.KeepAlive(this);
		Interop.CheckError(out_ex);
		return __retVal;
	}
	/// <summary>
	/// Reads the element as a location, wrapped through CoreLocation's factory.
	/// </summary>
	public unsafe CoreLocation GetValueAsLocation()
	{
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsLocation", Handle);
		nint out_ex;
		var result = CoreRT_Element_getValueAsLocation((nint)this, &out_ex);
		InteropTrace.Log.EndNativeCall(callId, result, out_ex);
		var __retVal = CoreLocation.PrivateCreateFromHandle(result);
		GC.KeepAlive(this);
		Interop.CheckError(out_ex);
		return __retVal;
	}
	/// <summary>
	/// Reads the element as a locator attribute.
	/// </summary>
	public unsafe CoreLocatorAttribute GetValueAsLocatorAttribute()
	{
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsLocatorAttribute", Handle);
		nint out_ex;
		var result = CoreRT_Element_getValueAsLocatorAttribute((nint)this, &out_ex);
		InteropTrace.Log.EndNativeCall(callId, result, out_ex);
		var __retVal = CoreLocatorAttribute.PrivateCreateFromHandle(result);
		GC.KeepAlive(this);
		Interop.CheckError(out_ex);
		return __retVal;
	}
	/// <summary>
	/// Reads the element as a map. As with every handle accessor, the export's raw result is
	/// wrapped before the error check runs.
	/// </summary>
	public unsafe CoreMap GetValueAsMap()
	{
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsMap", Handle);
		nint out_ex;
		var result = CoreRT_Element_getValueAsMap((nint)this, &out_ex);
		InteropTrace.Log.EndNativeCall(callId, result, out_ex);
		var __retVal = CoreMap.PrivateCreateFromHandle(result);
		GC.KeepAlive(this);
		Interop.CheckError(out_ex);
		return __retVal;
	}
	/// <summary>
	/// Enum accessor for the map service image format. The traced result is IntPtr.Zero because
	/// there is no handle to record.
	/// </summary>
	public unsafe CoreMapServiceImageFormat GetValueAsMapServiceImageFormat()
	{
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsMapServiceImageFormat", Handle);
		nint out_ex;
		var result = CoreRT_Element_getValueAsMapServiceImageFormat((nint)this, &out_ex);
		InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, out_ex);
		var __retVal = result;
		GC.KeepAlive(this);
		Interop.CheckError(out_ex);
		return __retVal;
	}
	/// <summary>
	/// Reads the element as NMEA satellite info.
	/// </summary>
	public unsafe CoreNMEASatelliteInfo GetValueAsNMEASatelliteInfo()
	{
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsNMEASatelliteInfo", Handle);
		nint out_ex;
		var result = CoreRT_Element_getValueAsNMEASatelliteInfo((nint)this, &out_ex);
		InteropTrace.Log.EndNativeCall(callId, result, out_ex);
		var __retVal = CoreNMEASatelliteInfo.PrivateCreateFromHandle(result);
		GC.KeepAlive(this);
		Interop.CheckError(out_ex);
		return __retVal;
	}
	/// <summary>
	/// The four OAuth accessors split credentials and token info into application and user kinds.
	/// Each has its own export, so choosing the wrong one is not caught on the managed side.
	/// </summary>
	public unsafe CoreOAuthApplicationCredential GetValueAsOAuthApplicationCredential()
	{
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsOAuthApplicationCredential", Handle);
		nint out_ex;
		var result = CoreRT_Element_getValueAsOAuthApplicationCredential((nint)this, &out_ex);
		InteropTrace.Log.EndNativeCall(callId, result, out_ex);
		var __retVal = CoreOAuthApplicationCredential.PrivateCreateFromHandle(result);
		GC.KeepAlive(this);
		Interop.CheckError(out_ex);
		return __retVal;
	}
	public unsafe CoreOAuthApplicationTokenInfo GetValueAsOAuthApplicationTokenInfo()
	{
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsOAuthApplicationTokenInfo", Handle);
		nint out_ex;
		var result = CoreRT_Element_getValueAsOAuthApplicationTokenInfo((nint)this, &out_ex);
		InteropTrace.Log.EndNativeCall(callId, result, out_ex);
		var __retVal = CoreOAuthApplicationTokenInfo.PrivateCreateFromHandle(result);
		GC.KeepAlive(this);
		Interop.CheckError(out_ex);
		return __retVal;
	}
	/// <summary>
	/// Reads the element as an OAuth user credential, the user-side counterpart of
	/// GetValueAsOAuthApplicationCredential.
	/// </summary>
	public unsafe CoreOAuthUserCredential GetValueAsOAuthUserCredential()
	{
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsOAuthUserCredential", Handle);
		nint out_ex;
		var result = CoreRT_Element_getValueAsOAuthUserCredential((nint)this, &out_ex);
		InteropTrace.Log.EndNativeCall(callId, result, out_ex);
		var __retVal = CoreOAuthUserCredential.PrivateCreateFromHandle(result);
		GC.KeepAlive(this);
		Interop.CheckError(out_ex);
		return __retVal;
	}
	public unsafe CoreOAuthUserTokenInfo GetValueAsOAuthUserTokenInfo()
	{
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsOAuthUserTokenInfo", Handle);
		nint out_ex;
		var result = CoreRT_Element_getValueAsOAuthUserTokenInfo((nint)this, &out_ex);
		InteropTrace.Log.EndNativeCall(callId, result, out_ex);
		var __retVal = CoreOAuthUserTokenInfo.PrivateCreateFromHandle(result);
		GC.KeepAlive(this);
		Interop.CheckError(out_ex);
		return __retVal;
	}
	/// <summary>
	/// The OGC accessors return either collection info or a collection table, each through its own
	/// export and factory.
	/// </summary>
	public unsafe CoreOGCFeatureCollectionInfo GetValueAsOGCFeatureCollectionInfo()
	{
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsOGCFeatureCollectionInfo", Handle);
		nint out_ex;
		var result = CoreRT_Element_getValueAsOGCFeatureCollectionInfo((nint)this, &out_ex);
		InteropTrace.Log.EndNativeCall(callId, result, out_ex);
		var __retVal = CoreOGCFeatureCollectionInfo.PrivateCreateFromHandle(result);
		GC.KeepAlive(this);
		Interop.CheckError(out_ex);
		return __retVal;
	}
	public unsafe CoreOGCFeatureCollectionTable GetValueAsOGCFeatureCollectionTable()
	{
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsOGCFeatureCollectionTable", Handle);
		nint out_ex;
		var result = CoreRT_Element_getValueAsOGCFeatureCollectionTable((nint)this, &out_ex);
		InteropTrace.Log.EndNativeCall(callId, result, out_ex);
		var __retVal = CoreOGCFeatureCollectionTable.PrivateCreateFromHandle(result);
		GC.KeepAlive(this);
		Interop.CheckError(out_ex);
		return __retVal;
	}
	/// <summary>
	/// OfflineCapability and OfflineMapCapabilities are distinct types with distinct exports
	/// despite their similar names.
	/// </summary>
	public unsafe CoreOfflineCapability GetValueAsOfflineCapability()
	{
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsOfflineCapability", Handle);
		nint out_ex;
		var result = CoreRT_Element_getValueAsOfflineCapability((nint)this, &out_ex);
		InteropTrace.Log.EndNativeCall(callId, result, out_ex);
		var __retVal = CoreOfflineCapability.PrivateCreateFromHandle(result);
		GC.KeepAlive(this);
		Interop.CheckError(out_ex);
		return __retVal;
	}
	/// <summary>
	/// To add a new accessor, declare a DllImport above with the same two parameters, then copy
	/// this body and change the name string, the export call and the factory. For a value-type
	/// result, pass IntPtr.Zero to EndNativeCall and drop the factory step.
	/// </summary>
	public unsafe CoreOfflineMapCapabilities GetValueAsOfflineMapCapabilities()
	{
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsOfflineMapCapabilities", Handle);
		nint out_ex;
		var result = CoreRT_Element_getValueAsOfflineMapCapabilities((nint)this, &out_ex);
		InteropTrace.Log.EndNativeCall(callId, result, out_ex);
		var __retVal = CoreOfflineMapCapabilities.PrivateCreateFromHandle(result);
		GC.KeepAlive(this);
		Interop.CheckError(out_ex);
		return __retVal;
	}
}
