/*
 * Reads the value held by a native element as one specific kind of object, with one P/Invoke entry
 * point per kind. Every accessor runs the same sequence. It opens a trace entry, then calls the
 * native function with the element and the address of a local error slot. It closes the trace
 * entry with the raw result and error, turns the result into a managed value, keeps the element
 * reachable past the call, passes the error slot to Interop.CheckError, and returns. Most
 * accessors wrap a returned pointer through the target type's PrivateCreateFromHandle. The
 * relationship-constraint accessor returns an enum as-is, and the string accessor converts a
 * CoreInteropString. Calls share only the element's handle and the InteropTrace log.
 */
using System;
using System.Runtime.CompilerServices;
using Esri.ArcGISRuntime;

#nullable disable
namespace RuntimeCoreNet.GeneratedWrappers
{
internal sealed partial class CoreElement : CoreWrapperBase
{
        /// <summary>
        /// Like every declaration below, this one takes the element's native handle and a pointer
        /// to a caller-owned nint slot for an error handle. This one and most of the others return
        /// a bare nint handle that the matching accessor wraps. The library name comes from
        /// Interop.Dll, and no marshalling options are set, so DllImport defaults apply.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsOfflineMapParametersKey(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsOfflineMapSyncLayerResult(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsOfflineMapSyncParameters(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsOfflineMapUpdatesInfo(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsOrderBy(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsPointBarrier(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsPolygonBarrier(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsPolylineBarrier(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsPopup(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsPopupAttachment(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsPopupElement(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsPopupExpression(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsPopupExpressionEvaluation(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsPopupField(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsPopupMedia(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsPopupRelatedFeaturesSortOrder(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsPortal(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsPortalItem(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsPreplannedMapArea(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsQueryParameters(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsRasterCell(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsRelatedFeatureQueryResult(nint thisHandle, nint* outErrorHandle);
        /// <summary>
        /// This one returns the enum type itself rather than nint, so the native result is
        /// marshalled as the enum's underlying integer, not as a handle to wrap.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern CoreRelationshipConstraintViolationType CoreRT_Element_getValueAsRelationshipConstraintViolation(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsRelationshipInfo(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsRenderingRuleInfo(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsRequestAttachment(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsRestrictionAttribute(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsRoute(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsRouteParameters(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsRouteResult(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsScaleRangeDisplayFilter(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsScene(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsServiceAreaFacility(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsServiceAreaParameters(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsServiceAreaPolygon(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsServiceAreaPolyline(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsServiceAreaResult(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsServiceFeatureTable(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsServiceVersionInfo(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsSnapRules(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsSnapSourceSettings(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsSpatialReference(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsStatisticDefinition(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsStatisticRecord(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsStatisticsQueryParameters(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsStatisticsQueryResult(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsStop(nint thisHandle, nint* outErrorHandle);
        /// <summary>
        /// This one returns a CoreInteropString struct by value. Turning it into a managed string
        /// is left to GetValueAsString through Interop.ConvertString.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern CoreInteropString CoreRT_Element_getValueAsString(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsSubtypeSublayer(nint thisHandle, nint* outErrorHandle);


















































	/// <summary>
	/// Returns the element's value as a CoreOfflineMapParametersKey. The pointer-returning
	/// accessors that follow repeat these exact steps with their own extern and wrapper type, so
	/// the notes on this method's lines describe them too.
	/// </summary>
	public unsafe CoreOfflineMapParametersKey GetValueAsOfflineMapParametersKey()
	{
		// Taking this local's address with & counts as assignment under C#'s definite-assignment
		// rules, so the later reads compile without an initializer. Its value is whatever the
		// native function leaves in the slot.
		IntPtr ex;
		// Opens a trace entry keyed by the native function's name and base.Handle. The returned
		// callId is what ties this begin to the EndNativeCall after the native call, so the two
		// stay paired around it.
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsOfflineMapParametersKey", base.Handle);
		// (nint)this hands the wrapper to native code through its conversion to nint, while the
		// trace above recorded base.Handle. The returned pointer has no managed wrapper yet.
		IntPtr ptr = CoreRT_Element_getValueAsOfflineMapParametersKey((nint)this, &ex);
		// Logs the raw pointer and the error slot before either is interpreted. The trace
		// therefore records what native code produced even if wrapping or the error check goes on
		// to throw.
		InteropTrace.Log.EndNativeCall(callId, ptr, ex);
		// Wraps the pointer exactly as returned, with no zero test in this method. Because this
		// runs before CheckError, the factory receives the pointer even when an error is reported
		// afterwards.
		CoreOfflineMapParametersKey result = CoreOfflineMapParametersKey.PrivateCreateFromHandle(ptr);
		// Keeps this element reachable up to here. Without it the object could become collectable
		// once (nint)this had been evaluated, and any finalization it has could run while native
		// code still uses the handle it was given.
		GC.KeepAlive(this);
		// The error slot is checked only after the element no longer needs to stay alive. If
		// CheckError raises an exception, the wrapper built on the line above is never returned to
		// the caller.
		Interop.CheckError(ex);
		return result;
	}

	/// <summary>
	/// Produces a CoreOfflineMapSyncLayerResult by handing the native pointer to that type's
	/// PrivateCreateFromHandle, in the same begin, call, end, wrap, keep-alive, check order.
	/// </summary>
	public unsafe CoreOfflineMapSyncLayerResult GetValueAsOfflineMapSyncLayerResult()
	{
		IntPtr ex;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsOfflineMapSyncLayerResult", base.Handle);
		IntPtr ptr = CoreRT_Element_getValueAsOfflineMapSyncLayerResult((nint)this, &ex);
		InteropTrace.Log.EndNativeCall(callId, ptr, ex);
		CoreOfflineMapSyncLayerResult result = CoreOfflineMapSyncLayerResult.PrivateCreateFromHandle(ptr);
		GC.KeepAlive(this);
		Interop.CheckError(ex);
		return result;
	}

	/// <summary>
	/// Produces a CoreOfflineMapSyncParameters. The string given to BeginNativeCall is the same
	/// text as the extern's name, so each log entry names the entry point actually invoked.
	/// </summary>
	public unsafe CoreOfflineMapSyncParameters GetValueAsOfflineMapSyncParameters()
	{
		IntPtr ex;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsOfflineMapSyncParameters", base.Handle);
		IntPtr ptr = CoreRT_Element_getValueAsOfflineMapSyncParameters((nint)this, &ex);
		InteropTrace.Log.EndNativeCall(callId, ptr, ex);
		CoreOfflineMapSyncParameters result = CoreOfflineMapSyncParameters.PrivateCreateFromHandle(ptr);
		GC.KeepAlive(this);
		Interop.CheckError(ex);
		return result;
	}

	/// <summary>
	/// Produces a CoreOfflineMapUpdatesInfo.
	/// </summary>
	public unsafe CoreOfflineMapUpdatesInfo GetValueAsOfflineMapUpdatesInfo()
	{
		IntPtr ex;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsOfflineMapUpdatesInfo", base.Handle);
		IntPtr ptr = CoreRT_Element_getValueAsOfflineMapUpdatesInfo((nint)this, &ex);
		InteropTrace.Log.EndNativeCall(callId, ptr, ex);
		// ptr goes to CoreOfflineMapUpdatesInfo.PrivateCreateFromHandle unchecked, so what a zero
		// pointer turns into is decided by that factory alone.
		CoreOfflineMapUpdatesInfo result = CoreOfflineMapUpdatesInfo.PrivateCreateFromHandle(ptr);
		GC.KeepAlive(this);
		Interop.CheckError(ex);
		return result;
	}

	/// <summary>
	/// Produces a CoreOrderBy. Nothing here caches the result, so each call goes to native code
	/// again and calls the factory again.
	/// </summary>
	public unsafe CoreOrderBy GetValueAsOrderBy()
	{
		IntPtr ex;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsOrderBy", base.Handle);
		IntPtr ptr = CoreRT_Element_getValueAsOrderBy((nint)this, &ex);
		InteropTrace.Log.EndNativeCall(callId, ptr, ex);
		CoreOrderBy result = CoreOrderBy.PrivateCreateFromHandle(ptr);
		GC.KeepAlive(this);
		Interop.CheckError(ex);
		return result;
	}

	/// <summary>
	/// Produces a CorePointBarrier. The point, polygon and polyline barrier accessors differ only
	/// in which extern and wrapper type they use.
	/// </summary>
	public unsafe CorePointBarrier GetValueAsPointBarrier()
	{
		IntPtr ex;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsPointBarrier", base.Handle);
		IntPtr ptr = CoreRT_Element_getValueAsPointBarrier((nint)this, &ex);
		InteropTrace.Log.EndNativeCall(callId, ptr, ex);
		CorePointBarrier result = CorePointBarrier.PrivateCreateFromHandle(ptr);
		GC.KeepAlive(this);
		Interop.CheckError(ex);
		return result;
	}

	/// <summary>
	/// Produces a CorePolygonBarrier through the shared sequence.
	/// </summary>
	public unsafe CorePolygonBarrier GetValueAsPolygonBarrier()
	{
		IntPtr ex;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsPolygonBarrier", base.Handle);
		IntPtr ptr = CoreRT_Element_getValueAsPolygonBarrier((nint)this, &ex);
		InteropTrace.Log.EndNativeCall(callId, ptr, ex);
		CorePolygonBarrier result = CorePolygonBarrier.PrivateCreateFromHandle(ptr);
		GC.KeepAlive(this);
		Interop.CheckError(ex);
		return result;
	}

	/// <summary>
	/// Produces a CorePolylineBarrier through the shared sequence.
	/// </summary>
	public unsafe CorePolylineBarrier GetValueAsPolylineBarrier()
	{
		IntPtr ex;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsPolylineBarrier", base.Handle);
		IntPtr ptr = CoreRT_Element_getValueAsPolylineBarrier((nint)this, &ex);
		InteropTrace.Log.EndNativeCall(callId, ptr, ex);
		CorePolylineBarrier result = CorePolylineBarrier.PrivateCreateFromHandle(ptr);
		// As in each pointer accessor, KeepAlive sits after wrapping, so the element stays
		// reachable through the whole native exchange, including the factory call.
		GC.KeepAlive(this);
		Interop.CheckError(ex);
		return result;
	}

	/// <summary>
	/// Produces a CorePopup. The popup-related accessors that follow each target one popup type,
	/// and none of them relies on another.
	/// </summary>
	public unsafe CorePopup GetValueAsPopup()
	{
		IntPtr ex;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsPopup", base.Handle);
		IntPtr ptr = CoreRT_Element_getValueAsPopup((nint)this, &ex);
		InteropTrace.Log.EndNativeCall(callId, ptr, ex);
		CorePopup result = CorePopup.PrivateCreateFromHandle(ptr);
		GC.KeepAlive(this);
		Interop.CheckError(ex);
		return result;
	}

	/// <summary>
	/// Produces a CorePopupAttachment.
	/// </summary>
	public unsafe CorePopupAttachment GetValueAsPopupAttachment()
	{
		IntPtr ex;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsPopupAttachment", base.Handle);
		IntPtr ptr = CoreRT_Element_getValueAsPopupAttachment((nint)this, &ex);
		InteropTrace.Log.EndNativeCall(callId, ptr, ex);
		CorePopupAttachment result = CorePopupAttachment.PrivateCreateFromHandle(ptr);
		// Moving the wrap below CheckError would change behaviour on error: the pointer would then
		// never reach the factory when an exception is raised.
		GC.KeepAlive(this);
		Interop.CheckError(ex);
		return result;
	}

	/// <summary>
	/// Produces a CorePopupElement.
	/// </summary>
	public unsafe CorePopupElement GetValueAsPopupElement()
	{
		IntPtr ex;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsPopupElement", base.Handle);
		IntPtr ptr = CoreRT_Element_getValueAsPopupElement((nint)this, &ex);
		InteropTrace.Log.EndNativeCall(callId, ptr, ex);
		CorePopupElement result = CorePopupElement.PrivateCreateFromHandle(ptr);
		GC.KeepAlive(this);
		Interop.CheckError(ex);
		return result;
	}

	/// <summary>
	/// Produces a CorePopupExpression.
	/// </summary>
	public unsafe CorePopupExpression GetValueAsPopupExpression()
	{
		IntPtr ex;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsPopupExpression", base.Handle);
		IntPtr ptr = CoreRT_Element_getValueAsPopupExpression((nint)this, &ex);
		InteropTrace.Log.EndNativeCall(callId, ptr, ex);
		CorePopupExpression result = CorePopupExpression.PrivateCreateFromHandle(ptr);
		GC.KeepAlive(this);
		Interop.CheckError(ex);
		return result;
	}

	/// <summary>
	/// Produces a CorePopupExpressionEvaluation. Only the extern and the factory type differ from
	/// CorePopupExpression's accessor.
	/// </summary>
	public unsafe CorePopupExpressionEvaluation GetValueAsPopupExpressionEvaluation()
	{
		IntPtr ex;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsPopupExpressionEvaluation", base.Handle);
		IntPtr ptr = CoreRT_Element_getValueAsPopupExpressionEvaluation((nint)this, &ex);
		InteropTrace.Log.EndNativeCall(callId, ptr, ex);
		CorePopupExpressionEvaluation result = CorePopupExpressionEvaluation.PrivateCreateFromHandle(ptr);
		GC.KeepAlive(this);
		Interop.CheckError(ex);
		return result;
	}

	/// <summary>
	/// Produces a CorePopupField.
	/// </summary>
	public unsafe CorePopupField GetValueAsPopupField()
	{
		IntPtr ex;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsPopupField", base.Handle);
		IntPtr ptr = CoreRT_Element_getValueAsPopupField((nint)this, &ex);
		InteropTrace.Log.EndNativeCall(callId, ptr, ex);
		CorePopupField result = CorePopupField.PrivateCreateFromHandle(ptr);
		GC.KeepAlive(this);
		Interop.CheckError(ex);
		return result;
	}

	/// <summary>
	/// Produces a CorePopupMedia.
	/// </summary>
	public unsafe CorePopupMedia GetValueAsPopupMedia()
	{
		IntPtr ex;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsPopupMedia", base.Handle);
		IntPtr ptr = CoreRT_Element_getValueAsPopupMedia((nint)this, &ex);
		InteropTrace.Log.EndNativeCall(callId, ptr, ex);
		CorePopupMedia result = CorePopupMedia.PrivateCreateFromHandle(ptr);
		GC.KeepAlive(this);
		Interop.CheckError(ex);
		return result;
	}

	/// <summary>
	/// Produces a CorePopupRelatedFeaturesSortOrder.
	/// </summary>
	public unsafe CorePopupRelatedFeaturesSortOrder GetValueAsPopupRelatedFeaturesSortOrder()
	{
		IntPtr ex;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsPopupRelatedFeaturesSortOrder", base.Handle);
		IntPtr ptr = CoreRT_Element_getValueAsPopupRelatedFeaturesSortOrder((nint)this, &ex);
		// callId comes from the BeginNativeCall just above, so interleaved calls on other threads
		// still close their own trace entries.
		InteropTrace.Log.EndNativeCall(callId, ptr, ex);
		CorePopupRelatedFeaturesSortOrder result = CorePopupRelatedFeaturesSortOrder.PrivateCreateFromHandle(ptr);
		GC.KeepAlive(this);
		Interop.CheckError(ex);
		return result;
	}

	/// <summary>
	/// Produces a CorePortal.
	/// </summary>
	public unsafe CorePortal GetValueAsPortal()
	{
		IntPtr ex;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsPortal", base.Handle);
		IntPtr ptr = CoreRT_Element_getValueAsPortal((nint)this, &ex);
		InteropTrace.Log.EndNativeCall(callId, ptr, ex);
		CorePortal result = CorePortal.PrivateCreateFromHandle(ptr);
		GC.KeepAlive(this);
		Interop.CheckError(ex);
		return result;
	}

	/// <summary>
	/// Produces a CorePortalItem. Its sequence matches GetValueAsPortal except for the extern and
	/// the wrapper type.
	/// </summary>
	public unsafe CorePortalItem GetValueAsPortalItem()
	{
		IntPtr ex;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsPortalItem", base.Handle);
		IntPtr ptr = CoreRT_Element_getValueAsPortalItem((nint)this, &ex);
		InteropTrace.Log.EndNativeCall(callId, ptr, ex);
		CorePortalItem result = CorePortalItem.PrivateCreateFromHandle(ptr);
		GC.KeepAlive(this);
		Interop.CheckError(ex);
		return result;
	}

	/// <summary>
	/// Produces a CorePreplannedMapArea.
	/// </summary>
	public unsafe CorePreplannedMapArea GetValueAsPreplannedMapArea()
	{
		IntPtr ex;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsPreplannedMapArea", base.Handle);
		IntPtr ptr = CoreRT_Element_getValueAsPreplannedMapArea((nint)this, &ex);
		InteropTrace.Log.EndNativeCall(callId, ptr, ex);
		CorePreplannedMapArea result = CorePreplannedMapArea.PrivateCreateFromHandle(ptr);
		GC.KeepAlive(this);
		Interop.CheckError(ex);
		return result;
	}

	/// <summary>
	/// Produces a CoreQueryParameters.
	/// </summary>
	public unsafe CoreQueryParameters GetValueAsQueryParameters()
	{
		IntPtr ex;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsQueryParameters", base.Handle);
		IntPtr ptr = CoreRT_Element_getValueAsQueryParameters((nint)this, &ex);
		InteropTrace.Log.EndNativeCall(callId, ptr, ex);
		CoreQueryParameters result = CoreQueryParameters.PrivateCreateFromHandle(ptr);
		GC.KeepAlive(this);
		Interop.CheckError(ex);
		return result;
	}

	/// <summary>
	/// Produces a CoreRasterCell.
	/// </summary>
	public unsafe CoreRasterCell GetValueAsRasterCell()
	{
		IntPtr ex;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsRasterCell", base.Handle);
		IntPtr ptr = CoreRT_Element_getValueAsRasterCell((nint)this, &ex);
		InteropTrace.Log.EndNativeCall(callId, ptr, ex);
		CoreRasterCell result = CoreRasterCell.PrivateCreateFromHandle(ptr);
		GC.KeepAlive(this);
		Interop.CheckError(ex);
		return result;
	}

	/// <summary>
	/// Produces a CoreRelatedFeatureQueryResult.
	/// </summary>
	public unsafe CoreRelatedFeatureQueryResult GetValueAsRelatedFeatureQueryResult()
	{
		IntPtr ex;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsRelatedFeatureQueryResult", base.Handle);
		IntPtr ptr = CoreRT_Element_getValueAsRelatedFeatureQueryResult((nint)this, &ex);
		InteropTrace.Log.EndNativeCall(callId, ptr, ex);
		CoreRelatedFeatureQueryResult result = CoreRelatedFeatureQueryResult.PrivateCreateFromHandle(ptr);
		GC.KeepAlive(this);
		Interop.CheckError(ex);
		return result;
	}

	/// <summary>
	/// The native function returns the CoreRelationshipConstraintViolationType enum directly, so
	/// this accessor has no pointer, no factory and no wrapping step.
	/// </summary>
	public unsafe CoreRelationshipConstraintViolationType GetValueAsRelationshipConstraintViolation()
	{
		IntPtr ex;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsRelationshipConstraintViolation", base.Handle);
		// The enum comes back by value. The element and the error slot are passed just as in the
		// pointer accessors.
		CoreRelationshipConstraintViolationType result = CoreRT_Element_getValueAsRelationshipConstraintViolation((nint)this, &ex);
		// Logs 0 in the result position because the result here is an enum, not a handle.
		InteropTrace.Log.EndNativeCall(callId, 0, ex);
		GC.KeepAlive(this);
		// result already holds the enum before CheckError runs. If an error is raised, that value
		// is dropped rather than returned.
		Interop.CheckError(ex);
		return result;
	}

	/// <summary>
	/// Produces a CoreRelationshipInfo, returning to the pointer-and-wrapper pattern.
	/// </summary>
	public unsafe CoreRelationshipInfo GetValueAsRelationshipInfo()
	{
		IntPtr ex;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsRelationshipInfo", base.Handle);
		IntPtr ptr = CoreRT_Element_getValueAsRelationshipInfo((nint)this, &ex);
		InteropTrace.Log.EndNativeCall(callId, ptr, ex);
		CoreRelationshipInfo result = CoreRelationshipInfo.PrivateCreateFromHandle(ptr);
		GC.KeepAlive(this);
		Interop.CheckError(ex);
		return result;
	}

	/// <summary>
	/// Produces a CoreRenderingRuleInfo.
	/// </summary>
	public unsafe CoreRenderingRuleInfo GetValueAsRenderingRuleInfo()
	{
		IntPtr ex;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsRenderingRuleInfo", base.Handle);
		IntPtr ptr = CoreRT_Element_getValueAsRenderingRuleInfo((nint)this, &ex);
		InteropTrace.Log.EndNativeCall(callId, ptr, ex);
		CoreRenderingRuleInfo result = CoreRenderingRuleInfo.PrivateCreateFromHandle(ptr);
		GC.KeepAlive(this);
		Interop.CheckError(ex);
		return result;
	}

	/// <summary>
	/// Produces a CoreRequestAttachment.
	/// </summary>
	public unsafe CoreRequestAttachment GetValueAsRequestAttachment()
	{
		IntPtr ex;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsRequestAttachment", base.Handle);
		IntPtr ptr = CoreRT_Element_getValueAsRequestAttachment((nint)this, &ex);
		InteropTrace.Log.EndNativeCall(callId, ptr, ex);
		CoreRequestAttachment result = CoreRequestAttachment.PrivateCreateFromHandle(ptr);
		GC.KeepAlive(this);
		Interop.CheckError(ex);
		return result;
	}

	/// <summary>
	/// Produces a CoreRestrictionAttribute.
	/// </summary>
	public unsafe CoreRestrictionAttribute GetValueAsRestrictionAttribute()
	{
		IntPtr ex;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsRestrictionAttribute", base.Handle);
		IntPtr ptr = CoreRT_Element_getValueAsRestrictionAttribute((nint)this, &ex);
		InteropTrace.Log.EndNativeCall(callId, ptr, ex);
		CoreRestrictionAttribute result = CoreRestrictionAttribute.PrivateCreateFromHandle(ptr);
		GC.KeepAlive(this);
		Interop.CheckError(ex);
		return result;
	}

	/// <summary>
	/// Produces a CoreRoute. The route, route-parameters and route-result accessors are independent
	/// calls, each reading the element's value as its own type.
	/// </summary>
	public unsafe CoreRoute GetValueAsRoute()
	{
		IntPtr ex;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsRoute", base.Handle);
		IntPtr ptr = CoreRT_Element_getValueAsRoute((nint)this, &ex);
		InteropTrace.Log.EndNativeCall(callId, ptr, ex);
		CoreRoute result = CoreRoute.PrivateCreateFromHandle(ptr);
		GC.KeepAlive(this);
		Interop.CheckError(ex);
		return result;
	}

	/// <summary>
	/// Produces a CoreRouteParameters.
	/// </summary>
	public unsafe CoreRouteParameters GetValueAsRouteParameters()
	{
		IntPtr ex;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsRouteParameters", base.Handle);
		IntPtr ptr = CoreRT_Element_getValueAsRouteParameters((nint)this, &ex);
		InteropTrace.Log.EndNativeCall(callId, ptr, ex);
		CoreRouteParameters result = CoreRouteParameters.PrivateCreateFromHandle(ptr);
		GC.KeepAlive(this);
		Interop.CheckError(ex);
		return result;
	}

	/// <summary>
	/// Produces a CoreRouteResult.
	/// </summary>
	public unsafe CoreRouteResult GetValueAsRouteResult()
	{
		IntPtr ex;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsRouteResult", base.Handle);
		IntPtr ptr = CoreRT_Element_getValueAsRouteResult((nint)this, &ex);
		InteropTrace.Log.EndNativeCall(callId, ptr, ex);
		CoreRouteResult result = CoreRouteResult.PrivateCreateFromHandle(ptr);
		GC.KeepAlive(this);
		Interop.CheckError(ex);
		return result;
	}

	/// <summary>
	/// Produces a CoreScaleRangeDisplayFilter.
	/// </summary>
	public unsafe CoreScaleRangeDisplayFilter GetValueAsScaleRangeDisplayFilter()
	{
		IntPtr ex;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsScaleRangeDisplayFilter", base.Handle);
		IntPtr ptr = CoreRT_Element_getValueAsScaleRangeDisplayFilter((nint)this, &ex);
		InteropTrace.Log.EndNativeCall(callId, ptr, ex);
		CoreScaleRangeDisplayFilter result = CoreScaleRangeDisplayFilter.PrivateCreateFromHandle(ptr);
		GC.KeepAlive(this);
		Interop.CheckError(ex);
		return result;
	}

	/// <summary>
	/// Produces a CoreScene.
	/// </summary>
	public unsafe CoreScene GetValueAsScene()
	{
		IntPtr ex;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsScene", base.Handle);
		IntPtr ptr = CoreRT_Element_getValueAsScene((nint)this, &ex);
		InteropTrace.Log.EndNativeCall(callId, ptr, ex);
		CoreScene result = CoreScene.PrivateCreateFromHandle(ptr);
		GC.KeepAlive(this);
		Interop.CheckError(ex);
		return result;
	}

	/// <summary>
	/// Produces a CoreServiceAreaFacility. The five service-area accessors differ only in extern
	/// and wrapper type.
	/// </summary>
	public unsafe CoreServiceAreaFacility GetValueAsServiceAreaFacility()
	{
		IntPtr ex;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsServiceAreaFacility", base.Handle);
		IntPtr ptr = CoreRT_Element_getValueAsServiceAreaFacility((nint)this, &ex);
		InteropTrace.Log.EndNativeCall(callId, ptr, ex);
		CoreServiceAreaFacility result = CoreServiceAreaFacility.PrivateCreateFromHandle(ptr);
		GC.KeepAlive(this);
		Interop.CheckError(ex);
		return result;
	}

	/// <summary>
	/// Produces a CoreServiceAreaParameters.
	/// </summary>
	public unsafe CoreServiceAreaParameters GetValueAsServiceAreaParameters()
	{
		IntPtr ex;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsServiceAreaParameters", base.Handle);
		IntPtr ptr = CoreRT_Element_getValueAsServiceAreaParameters((nint)this, &ex);
		InteropTrace.Log.EndNativeCall(callId, ptr, ex);
		CoreServiceAreaParameters result = CoreServiceAreaParameters.PrivateCreateFromHandle(ptr);
		GC.KeepAlive(this);
		Interop.CheckError(ex);
		return result;
	}

	/// <summary>
	/// Produces a CoreServiceAreaPolygon.
	/// </summary>
	public unsafe CoreServiceAreaPolygon GetValueAsServiceAreaPolygon()
	{
		IntPtr ex;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsServiceAreaPolygon", base.Handle);
		IntPtr ptr = CoreRT_Element_getValueAsServiceAreaPolygon((nint)this, &ex);
		InteropTrace.Log.EndNativeCall(callId, ptr, ex);
		CoreServiceAreaPolygon result = CoreServiceAreaPolygon.PrivateCreateFromHandle(ptr);
		GC.KeepAlive(this);
		Interop.CheckError(ex);
		return result;
	}

	/// <summary>
	/// Produces a CoreServiceAreaPolyline.
	/// </summary>
	public unsafe CoreServiceAreaPolyline GetValueAsServiceAreaPolyline()
	{
		IntPtr ex;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsServiceAreaPolyline", base.Handle);
		IntPtr ptr = CoreRT_Element_getValueAsServiceAreaPolyline((nint)this, &ex);
		InteropTrace.Log.EndNativeCall(callId, ptr, ex);
		CoreServiceAreaPolyline result = CoreServiceAreaPolyline.PrivateCreateFromHandle(ptr);
		GC.KeepAlive(this);
		Interop.CheckError(ex);
		return result;
	}

	/// <summary>
	/// Produces a CoreServiceAreaResult.
	/// </summary>
	public unsafe CoreServiceAreaResult GetValueAsServiceAreaResult()
	{
		IntPtr ex;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsServiceAreaResult", base.Handle);
		IntPtr ptr = CoreRT_Element_getValueAsServiceAreaResult((nint)this, &ex);
		InteropTrace.Log.EndNativeCall(callId, ptr, ex);
		CoreServiceAreaResult result = CoreServiceAreaResult.PrivateCreateFromHandle(ptr);
		GC.KeepAlive(this);
		Interop.CheckError(ex);
		return result;
	}

	/// <summary>
	/// Produces a CoreServiceFeatureTable.
	/// </summary>
	public unsafe CoreServiceFeatureTable GetValueAsServiceFeatureTable()
	{
		IntPtr ex;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsServiceFeatureTable", base.Handle);
		IntPtr ptr = CoreRT_Element_getValueAsServiceFeatureTable((nint)this, &ex);
		InteropTrace.Log.EndNativeCall(callId, ptr, ex);
		CoreServiceFeatureTable result = CoreServiceFeatureTable.PrivateCreateFromHandle(ptr);
		GC.KeepAlive(this);
		Interop.CheckError(ex);
		return result;
	}

	/// <summary>
	/// Produces a CoreServiceVersionInfo.
	/// </summary>
	public unsafe CoreServiceVersionInfo GetValueAsServiceVersionInfo()
	{
		IntPtr ex;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsServiceVersionInfo", base.Handle);
		IntPtr ptr = CoreRT_Element_getValueAsServiceVersionInfo((nint)this, &ex);
		InteropTrace.Log.EndNativeCall(callId, ptr, ex);
		CoreServiceVersionInfo result = CoreServiceVersionInfo.PrivateCreateFromHandle(ptr);
		GC.KeepAlive(this);
		Interop.CheckError(ex);
		return result;
	}

	/// <summary>
	/// Produces a CoreSnapRules.
	/// </summary>
	public unsafe CoreSnapRules GetValueAsSnapRules()
	{
		IntPtr ex;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsSnapRules", base.Handle);
		IntPtr ptr = CoreRT_Element_getValueAsSnapRules((nint)this, &ex);
		InteropTrace.Log.EndNativeCall(callId, ptr, ex);
		CoreSnapRules result = CoreSnapRules.PrivateCreateFromHandle(ptr);
		GC.KeepAlive(this);
		Interop.CheckError(ex);
		return result;
	}

	/// <summary>
	/// Produces a CoreSnapSourceSettings.
	/// </summary>
	public unsafe CoreSnapSourceSettings GetValueAsSnapSourceSettings()
	{
		IntPtr ex;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsSnapSourceSettings", base.Handle);
		IntPtr ptr = CoreRT_Element_getValueAsSnapSourceSettings((nint)this, &ex);
		InteropTrace.Log.EndNativeCall(callId, ptr, ex);
		CoreSnapSourceSettings result = CoreSnapSourceSettings.PrivateCreateFromHandle(ptr);
		GC.KeepAlive(this);
		Interop.CheckError(ex);
		return result;
	}

	/// <summary>
	/// Produces a CoreSpatialReference.
	/// </summary>
	public unsafe CoreSpatialReference GetValueAsSpatialReference()
	{
		IntPtr ex;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsSpatialReference", base.Handle);
		IntPtr ptr = CoreRT_Element_getValueAsSpatialReference((nint)this, &ex);
		InteropTrace.Log.EndNativeCall(callId, ptr, ex);
		// The factory receives the pointer while the element is still guaranteed reachable,
		// because GC.KeepAlive follows on the next line.
		CoreSpatialReference result = CoreSpatialReference.PrivateCreateFromHandle(ptr);
		GC.KeepAlive(this);
		Interop.CheckError(ex);
		return result;
	}

	/// <summary>
	/// Produces a CoreStatisticDefinition.
	/// </summary>
	public unsafe CoreStatisticDefinition GetValueAsStatisticDefinition()
	{
		IntPtr ex;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsStatisticDefinition", base.Handle);
		IntPtr ptr = CoreRT_Element_getValueAsStatisticDefinition((nint)this, &ex);
		InteropTrace.Log.EndNativeCall(callId, ptr, ex);
		CoreStatisticDefinition result = CoreStatisticDefinition.PrivateCreateFromHandle(ptr);
		GC.KeepAlive(this);
		Interop.CheckError(ex);
		return result;
	}

	/// <summary>
	/// Produces a CoreStatisticRecord.
	/// </summary>
	public unsafe CoreStatisticRecord GetValueAsStatisticRecord()
	{
		IntPtr ex;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsStatisticRecord", base.Handle);
		IntPtr ptr = CoreRT_Element_getValueAsStatisticRecord((nint)this, &ex);
		InteropTrace.Log.EndNativeCall(callId, ptr, ex);
		CoreStatisticRecord result = CoreStatisticRecord.PrivateCreateFromHandle(ptr);
		GC.KeepAlive(this);
		Interop.CheckError(ex);
		return result;
	}

	/// <summary>
	/// Produces a CoreStatisticsQueryParameters.
	/// </summary>
	public unsafe CoreStatisticsQueryParameters GetValueAsStatisticsQueryParameters()
	{
		IntPtr ex;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsStatisticsQueryParameters", base.Handle);
		IntPtr ptr = CoreRT_Element_getValueAsStatisticsQueryParameters((nint)this, &ex);
		InteropTrace.Log.EndNativeCall(callId, ptr, ex);
		CoreStatisticsQueryParameters result = CoreStatisticsQueryParameters.PrivateCreateFromHandle(ptr);
		GC.KeepAlive(this);
		Interop.CheckError(ex);
		return result;
	}

	/// <summary>
	/// Produces a CoreStatisticsQueryResult.
	/// </summary>
	public unsafe CoreStatisticsQueryResult GetValueAsStatisticsQueryResult()
	{
		IntPtr ex;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsStatisticsQueryResult", base.Handle);
		IntPtr ptr = CoreRT_Element_getValueAsStatisticsQueryResult((nint)this, &ex);
		InteropTrace.Log.EndNativeCall(callId, ptr, ex);
		CoreStatisticsQueryResult result = CoreStatisticsQueryResult.PrivateCreateFromHandle(ptr);
		GC.KeepAlive(this);
		Interop.CheckError(ex);
		return result;
	}

	/// <summary>
	/// Produces a CoreStop.
	/// </summary>
	public unsafe CoreStop GetValueAsStop()
	{
		IntPtr ex;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsStop", base.Handle);
		IntPtr ptr = CoreRT_Element_getValueAsStop((nint)this, &ex);
		InteropTrace.Log.EndNativeCall(callId, ptr, ex);
		CoreStop result = CoreStop.PrivateCreateFromHandle(ptr);
		GC.KeepAlive(this);
		Interop.CheckError(ex);
		return result;
	}

	/// <summary>
	/// Returns the value as a managed string instead of a wrapper object.
	/// </summary>
	public unsafe string GetValueAsString()
	{
		IntPtr ex;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsString", base.Handle);
		// The CoreInteropString from native code goes straight into Interop.ConvertString within
		// the same expression. Conversion therefore happens before the trace entry closes and
		// before the error slot is checked.
		string result = Interop.ConvertString(CoreRT_Element_getValueAsString((nint)this, &ex));
		// Passes 0 as the logged result, since the native return was a CoreInteropString that has
		// already been converted, not a pointer.
		InteropTrace.Log.EndNativeCall(callId, 0, ex);
		GC.KeepAlive(this);
		// If CheckError raises an exception, the string already converted above is discarded.
		Interop.CheckError(ex);
		return result;
	}

	/// <summary>
	/// Produces a CoreSubtypeSublayer through its PrivateCreateFromHandle, following the same order
	/// as the other pointer accessors.
	/// </summary>
	public unsafe CoreSubtypeSublayer GetValueAsSubtypeSublayer()
	{
		IntPtr ex;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsSubtypeSublayer", base.Handle);
		IntPtr ptr = CoreRT_Element_getValueAsSubtypeSublayer((nint)this, &ex);
		InteropTrace.Log.EndNativeCall(callId, ptr, ex);
		CoreSubtypeSublayer result = CoreSubtypeSublayer.PrivateCreateFromHandle(ptr);
		GC.KeepAlive(this);
		Interop.CheckError(ex);
		return result;
	}
}
}
