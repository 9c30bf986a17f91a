/*
 * Wraps a native label definition object in a managed class, so every property read or write, the
 * constructor and the JSON methods each forward to one export of the native runtime library. Each
 * call follows the same order: clear an error slot, open a trace entry with InteropTrace, call the
 * export with the wrapper's handle and a pointer to the slot, close the trace entry, keep the
 * managed objects involved reachable with GC.KeepAlive, then pass the slot to Interop.CheckError.
 * Object results come back as raw handles and are wrapped by the matching type's
 * PrivateCreateFromHandle. Enum, double and bool results come back by value. The native object
 * lives from construction or FromJSON until PrivateDestroyHandle calls the destroy export.
 */
using System;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Runtime.InteropServices;
namespace RuntimeCoreNet.GeneratedWrappers
{
	/// <summary>
	/// Defines the parameters of how features are labeled.
	/// </summary>
	///
	/// <seealso cref="CoreLabelAngle"/>
	/// <seealso cref="CoreLabelingPlacement"/>
	/// <seealso cref="CoreTextSymbol"/>
	/// <seealso cref="CoreLabelRemoveDuplicatesStrategy"/>
	/// <seealso cref="CoreLabelOverlapStrategy"/>
	/// <seealso cref="CoreLabelMultipartStrategy"/>
	/// <seealso cref="CoreLabelExpression"/>
	/// <seealso cref="CoreLabelLineOrientation"/>
	/// <seealso cref="CoreLabelRepeatStrategy"/>
	/// <seealso cref="CoreLabelOverrunStrategy"/>
	/// <seealso cref="CoreLabelStackSeparator"/>
	/// <seealso cref="CoreLabelStackBreakPosition"/>
	/// <seealso cref="CoreLabelStackStrategy"/>
	/// <seealso cref="CoreLabelStackAlignment"/>
	/// <seealso cref="CoreLabelLineConnection"/>
	/// <seealso cref="CoreLabelTextLayout"/>
	/// <seealso cref="CoreLabelTextOrientation"/>
	/// <seealso cref="CoreLabelGeometryStrategy"/>
	/// <seealso cref="CoreLabelDeconflictionStrategy"/>
	internal sealed partial class CoreLabelDefinition : CoreWrapperBase, ICoreJSONSerializable
	{
		/// <summary>
		/// Native constructor. It receives the raw handles of an existing expression and text
		/// symbol and returns the handle of the new definition. Failure is written into the error
		/// slot, which the public constructor checks after storing the handle.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_createWithExpressionAndSymbol", ExactSpelling = true)]
		private static extern unsafe IntPtr CoreRT_LabelDefinition_createWithExpressionAndSymbol(IntPtr labelExpression, IntPtr textSymbol, IntPtr* outErrorHandle);

		/// <summary>
		/// Releases the native object behind thisHandle. In this class only PrivateDestroyHandle
		/// calls it.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_destroy", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LabelDefinition_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

		/// <summary>
		/// Object-valued getters such as this one return a raw handle, which the managed property
		/// then wraps. The scalar getters further down return the value itself.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_getAngle", ExactSpelling = true)]
		private static extern unsafe IntPtr CoreRT_LabelDefinition_getAngle(IntPtr thisHandle, IntPtr* outErrorHandle);

		/// <summary>
		/// Enum results are marshaled as the enum's underlying integer, so the managed enum members
		/// must map one to one onto the values the native side uses.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_getDeconflictionStrategy", ExactSpelling = true)]
		private static extern unsafe CoreLabelDeconflictionStrategy CoreRT_LabelDefinition_getDeconflictionStrategy(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_getExpression", ExactSpelling = true)]
		private static extern unsafe IntPtr CoreRT_LabelDefinition_getExpression(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_getFeatureBoundaryOverlapStrategy", ExactSpelling = true)]
		private static extern unsafe CoreLabelOverlapStrategy CoreRT_LabelDefinition_getFeatureBoundaryOverlapStrategy(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_getFeatureInteriorOverlapStrategy", ExactSpelling = true)]
		private static extern unsafe CoreLabelOverlapStrategy CoreRT_LabelDefinition_getFeatureInteriorOverlapStrategy(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_getGeometryStrategy", ExactSpelling = true)]
		private static extern unsafe CoreLabelGeometryStrategy CoreRT_LabelDefinition_getGeometryStrategy(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_getLabelOverlapStrategy", ExactSpelling = true)]
		private static extern unsafe CoreLabelOverlapStrategy CoreRT_LabelDefinition_getLabelOverlapStrategy(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_getLineConnection", ExactSpelling = true)]
		private static extern unsafe CoreLabelLineConnection CoreRT_LabelDefinition_getLineConnection(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_getLineOrientation", ExactSpelling = true)]
		private static extern unsafe CoreLabelLineOrientation CoreRT_LabelDefinition_getLineOrientation(IntPtr thisHandle, IntPtr* outErrorHandle);

		/// <summary>
		/// Scale, distance, priority and row-length values cross the boundary as plain doubles,
		/// with no conversion in either direction.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_getMaxScale", ExactSpelling = true)]
		private static extern unsafe double CoreRT_LabelDefinition_getMaxScale(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_getMinScale", ExactSpelling = true)]
		private static extern unsafe double CoreRT_LabelDefinition_getMinScale(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_getMultipartStrategy", ExactSpelling = true)]
		private static extern unsafe CoreLabelMultipartStrategy CoreRT_LabelDefinition_getMultipartStrategy(IntPtr thisHandle, IntPtr* outErrorHandle);

		/// <summary>
		/// Text getters return a CoreInteropString, which the property turns into a managed string
		/// with Interop.ConvertString.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_getName", ExactSpelling = true)]
		private static extern unsafe CoreInteropString CoreRT_LabelDefinition_getName(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_getOffsetDistance", ExactSpelling = true)]
		private static extern unsafe double CoreRT_LabelDefinition_getOffsetDistance(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_getOverrunStrategy", ExactSpelling = true)]
		private static extern unsafe CoreLabelOverrunStrategy CoreRT_LabelDefinition_getOverrunStrategy(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_getPlacement", ExactSpelling = true)]
		private static extern unsafe CoreLabelingPlacement CoreRT_LabelDefinition_getPlacement(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_getPriority", ExactSpelling = true)]
		private static extern unsafe double CoreRT_LabelDefinition_getPriority(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_getRemoveDuplicatesDistance", ExactSpelling = true)]
		private static extern unsafe double CoreRT_LabelDefinition_getRemoveDuplicatesDistance(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_getRemoveDuplicatesStrategy", ExactSpelling = true)]
		private static extern unsafe CoreLabelRemoveDuplicatesStrategy CoreRT_LabelDefinition_getRemoveDuplicatesStrategy(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_getRepeatDistance", ExactSpelling = true)]
		private static extern unsafe double CoreRT_LabelDefinition_getRepeatDistance(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_getRepeatStrategy", ExactSpelling = true)]
		private static extern unsafe CoreLabelRepeatStrategy CoreRT_LabelDefinition_getRepeatStrategy(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_getStackAlignment", ExactSpelling = true)]
		private static extern unsafe CoreLabelStackAlignment CoreRT_LabelDefinition_getStackAlignment(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_getStackBreakPosition", ExactSpelling = true)]
		private static extern unsafe CoreLabelStackBreakPosition CoreRT_LabelDefinition_getStackBreakPosition(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_getStackRowLength", ExactSpelling = true)]
		private static extern unsafe double CoreRT_LabelDefinition_getStackRowLength(IntPtr thisHandle, IntPtr* outErrorHandle);

		/// <summary>
		/// Returns a handle to the separators collection, which the property wraps as a CoreVector.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_getStackSeparators", ExactSpelling = true)]
		private static extern unsafe IntPtr CoreRT_LabelDefinition_getStackSeparators(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_getStackStrategy", ExactSpelling = true)]
		private static extern unsafe CoreLabelStackStrategy CoreRT_LabelDefinition_getStackStrategy(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_getTextLayout", ExactSpelling = true)]
		private static extern unsafe CoreLabelTextLayout CoreRT_LabelDefinition_getTextLayout(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_getTextOrientation", ExactSpelling = true)]
		private static extern unsafe CoreLabelTextOrientation CoreRT_LabelDefinition_getTextOrientation(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_getTextSymbol", ExactSpelling = true)]
		private static extern unsafe IntPtr CoreRT_LabelDefinition_getTextSymbol(IntPtr thisHandle, IntPtr* outErrorHandle);

		/// <summary>
		/// This export and the next one both carry Obsolete, as do their managed properties. That
		/// steers callers to ToJSON for the object's full JSON content.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_getUnknownJSON", ExactSpelling = true)]
		[Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
		private static extern unsafe IntPtr CoreRT_LabelDefinition_getUnknownJSON(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_getUnsupportedJSON", ExactSpelling = true)]
		[Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
		private static extern unsafe IntPtr CoreRT_LabelDefinition_getUnsupportedJSON(IntPtr thisHandle, IntPtr* outErrorHandle);

		/// <summary>
		/// Booleans travel as a signed byte. The UseCodedValues getter treats zero as false and
		/// every other value as true.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_getUseCodedValues", ExactSpelling = true)]
		private static extern unsafe sbyte CoreRT_LabelDefinition_getUseCodedValues(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_getWhereClause", ExactSpelling = true)]
		private static extern unsafe CoreInteropString CoreRT_LabelDefinition_getWhereClause(IntPtr thisHandle, IntPtr* outErrorHandle);

		/// <summary>
		/// Setters that take objects receive only the raw handle of the managed wrapper. The native
		/// side holds no managed reference, so the property must keep the wrapper reachable itself.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_setAngle", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LabelDefinition_setAngle(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_setDeconflictionStrategy", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LabelDefinition_setDeconflictionStrategy(IntPtr thisHandle, CoreLabelDeconflictionStrategy value, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_setExpression", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LabelDefinition_setExpression(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_setFeatureBoundaryOverlapStrategy", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LabelDefinition_setFeatureBoundaryOverlapStrategy(IntPtr thisHandle, CoreLabelOverlapStrategy value, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_setFeatureInteriorOverlapStrategy", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LabelDefinition_setFeatureInteriorOverlapStrategy(IntPtr thisHandle, CoreLabelOverlapStrategy value, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_setGeometryStrategy", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LabelDefinition_setGeometryStrategy(IntPtr thisHandle, CoreLabelGeometryStrategy value, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_setLabelOverlapStrategy", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LabelDefinition_setLabelOverlapStrategy(IntPtr thisHandle, CoreLabelOverlapStrategy value, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_setLineConnection", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LabelDefinition_setLineConnection(IntPtr thisHandle, CoreLabelLineConnection value, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_setLineOrientation", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LabelDefinition_setLineOrientation(IntPtr thisHandle, CoreLabelLineOrientation value, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_setMaxScale", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LabelDefinition_setMaxScale(IntPtr thisHandle, double value, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_setMinScale", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LabelDefinition_setMinScale(IntPtr thisHandle, double value, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_setMultipartStrategy", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LabelDefinition_setMultipartStrategy(IntPtr thisHandle, CoreLabelMultipartStrategy value, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_setOffsetDistance", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LabelDefinition_setOffsetDistance(IntPtr thisHandle, double value, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_setOverrunStrategy", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LabelDefinition_setOverrunStrategy(IntPtr thisHandle, CoreLabelOverrunStrategy value, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_setPlacement", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LabelDefinition_setPlacement(IntPtr thisHandle, CoreLabelingPlacement value, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_setPriority", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LabelDefinition_setPriority(IntPtr thisHandle, double value, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_setRemoveDuplicatesDistance", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LabelDefinition_setRemoveDuplicatesDistance(IntPtr thisHandle, double value, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_setRemoveDuplicatesStrategy", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LabelDefinition_setRemoveDuplicatesStrategy(IntPtr thisHandle, CoreLabelRemoveDuplicatesStrategy value, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_setRepeatDistance", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LabelDefinition_setRepeatDistance(IntPtr thisHandle, double value, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_setRepeatStrategy", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LabelDefinition_setRepeatStrategy(IntPtr thisHandle, CoreLabelRepeatStrategy value, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_setStackAlignment", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LabelDefinition_setStackAlignment(IntPtr thisHandle, CoreLabelStackAlignment value, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_setStackBreakPosition", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LabelDefinition_setStackBreakPosition(IntPtr thisHandle, CoreLabelStackBreakPosition value, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_setStackRowLength", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LabelDefinition_setStackRowLength(IntPtr thisHandle, double value, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_setStackSeparators", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LabelDefinition_setStackSeparators(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_setStackStrategy", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LabelDefinition_setStackStrategy(IntPtr thisHandle, CoreLabelStackStrategy value, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_setTextLayout", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LabelDefinition_setTextLayout(IntPtr thisHandle, CoreLabelTextLayout value, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_setTextOrientation", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LabelDefinition_setTextOrientation(IntPtr thisHandle, CoreLabelTextOrientation value, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_setTextSymbol", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LabelDefinition_setTextSymbol(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

		/// <summary>
		/// Takes the same signed-byte boolean encoding. The managed setter only ever sends 1 or 0.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_setUseCodedValues", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LabelDefinition_setUseCodedValues(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);

		/// <summary>
		/// Serializes the whole definition and returns the text as a CoreInteropString, which
		/// ToJSON converts.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelDefinition_toJSON", ExactSpelling = true)]
		private static extern unsafe CoreInteropString CoreRT_LabelDefinition_toJSON(IntPtr thisHandle, IntPtr* outErrorHandle);
		/// <summary>
		/// With no EntryPoint given, the method name itself is the exported symbol looked up. The
		/// string parameter is marshaled as a null-terminated UTF-8 buffer that lasts for the call.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		private static unsafe extern void CoreRT_LabelDefinition_setName(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, nint* outErrorHandle);
		/// <summary>
		/// Uses the same UTF-8 string marshaling as setName, here for the where clause text.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		private static unsafe extern void CoreRT_LabelDefinition_setWhereClause(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, nint* outErrorHandle);
		/// <summary>
		/// Static factory export. It takes the JSON text as UTF-8 and returns a handle to a new
		/// definition, reporting failure through the error slot. nint is the same type as IntPtr.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		private static unsafe extern nint CoreRT_LabelDefinition_fromJSON([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string json, nint* outErrorHandle);




		/// <summary>
		/// Adopts a native handle through the base class without validating it. The public
		/// constructor chains here with IntPtr.Zero and stores the real handle later with
		/// SetHandle.
		/// </summary>
		private CoreLabelDefinition(IntPtr handle) : base(handle)
		{
		}

		/// <summary>
		/// Receives an error slot from its caller and hands it straight to the destroy export. The
		/// slot is not inspected here, so any error reporting is left to the caller.
		/// </summary>
		protected unsafe override void PrivateDestroyHandle(IntPtr* errorInfoHandle)
		{
			// Opens the trace entry with the handle while it is still valid, so the log records
			// which object is being released.
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_destroy", Handle);
			// The handle passed here comes from the wrapper's IntPtr conversion, the same path
			// every other native call in this class uses.
			CoreRT_LabelDefinition_destroy((IntPtr)this, errorInfoHandle);
			// Records the handle as destroyed once the native call has returned. The call id ties
			// this record to the entry opened above.
			InteropTrace.Log.HandleDestroyed(callId, Handle);
		}

		/// <summary>
		/// The body is empty, so disposing this type runs no callback cleanup of its own.
		/// </summary>
		protected override void DisposeCallbacks()
		{
		}

		/// <summary>
		/// Null-safe factory for native calls that may return no object. A zero handle yields null
		/// instead of a wrapper around nothing. For example, when the fromJSON export returns
		/// IntPtr.Zero, FromJSON passes it here and gets null back.
		/// </summary>
		internal static CoreLabelDefinition PrivateCreateFromHandle(IntPtr handle)
		{
			CoreLabelDefinition wrapperInstance = null;
			// Only a non-zero handle gets a wrapper. Every other case falls through with the null
			// assigned above.
			if (handle != IntPtr.Zero)
			{
				wrapperInstance = new CoreLabelDefinition(handle);
			}
			return wrapperInstance;
		}

		/// <summary>
		/// Unlike PrivateCreateFromHandle, this always builds a wrapper, even for IntPtr.Zero.
		/// Callers must check the handle themselves before using it.
		/// </summary>
		internal static CoreLabelDefinition PrivateCreateFromHandleInternal_CoreLabelDefinition(IntPtr handle)
		{
			return new CoreLabelDefinition(handle);
		}

		/// <summary>
		/// Creates a new native definition from an expression and a text symbol. The wrapper starts
		/// with a zero handle and receives the native handle only after the create call. If that
		/// call reported an error, the wrapper is disposed before Interop.CheckError sees the error
		/// slot.
		/// </summary>
		public unsafe CoreLabelDefinition(CoreLabelExpression labelExpression, CoreTextSymbol textSymbol) : this(System.IntPtr.Zero)
		{
			// The error slot starts at zero. Only a non-zero value written by the native call
			// signals a failure.
			IntPtr errorHandle = System.IntPtr.Zero;
			// The trace entry is opened with IntPtr.Zero because no handle exists yet for this
			// object.
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_createWithExpressionAndSymbol", System.IntPtr.Zero);
			// Both arguments are passed as raw handles through their wrapper types' IntPtr
			// conversions, with a pointer to the local error slot.
			IntPtr handle = CoreRT_LabelDefinition_createWithExpressionAndSymbol((IntPtr)labelExpression, (IntPtr)textSymbol, &errorHandle);
			// Logs the new handle together with the error slot, so the trace shows both the
			// created object and any failure.
			InteropTrace.Log.EndNativeCall(callId, handle, errorHandle);
			// Keeps both argument wrappers reachable until the native call has finished using
			// their handles. Without this they could be collected while native code still reads
			// those handles.
			GC.KeepAlive(labelExpression);
			GC.KeepAlive(textSymbol);
			// The handle is stored before the error check, so that Dispose below has a handle to
			// release.
			SetHandle(handle);
			// A non-zero error slot means creation failed. Disposing here means a failed
			// construction does not leave a wrapper holding whatever handle the export returned.
			if (errorHandle != IntPtr.Zero)
			{
				Dispose();
			}
			// Runs last, so cleanup has already happened by the time the error slot is examined.
			Interop.CheckError(errorHandle);

		}
		/// <summary>
		/// Angle parameters control the relationship between the text and the underlying geometry
		/// </summary>
		///
		/// <since>200.6.0</since>
		public unsafe CoreLabelAngle Angle
		{
			// Reads the angle object. The returned handle is traced, then wrapped through
			// CoreLabelAngle.PrivateCreateFromHandle before the error check.
			get
			{
				// A fresh zero slot is used for each call, so an error from an earlier call cannot
				// leak into this one.
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_getAngle", Handle);
				// (IntPtr)this gives this wrapper's native handle through the base class
				// conversion.
				IntPtr __result = CoreRT_LabelDefinition_getAngle((IntPtr)this, &errorHandle);
				// Object-returning getters log the returned handle. The scalar getters below log
				// IntPtr.Zero instead.
				InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);
				CoreLabelAngle result = CoreLabelAngle.PrivateCreateFromHandle(__result);

				// Keeps this wrapper reachable until after the native call, so it cannot be
				// collected while its handle is in use.
				GC.KeepAlive(this);
				// Runs after the wrapper is built, making the error check the last step before the
				// value is returned.
				Interop.CheckError(errorHandle);
				return result;

			}
			// Passes the new angle's raw handle. The native side receives only that handle, never
			// the managed wrapper.
			set
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_setAngle", Handle);
				// Both handles come from wrapper-to-IntPtr conversions. The value's conversion
				// decides what is sent for the given angle.
				CoreRT_LabelDefinition_setAngle((IntPtr)this, (IntPtr)value, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);
				// The value must stay reachable until the native call has read its handle. That is
				// why object setters keep both this and value alive, while scalar setters keep
				// only this.
				GC.KeepAlive(value);
				Interop.CheckError(errorHandle);
			}
		}

		/// <summary>
		/// This member represents how labels are deconflicted across data within and across layers. 
		/// </summary>
		///
		/// <since>200.6.0</since>
		public unsafe CoreLabelDeconflictionStrategy DeconflictionStrategy
		{
			// Enum getters return the value directly, so nothing sits between the call and the
			// error check except tracing and GC.KeepAlive.
			get
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_getDeconflictionStrategy", Handle);
				CoreLabelDeconflictionStrategy __result = CoreRT_LabelDefinition_getDeconflictionStrategy((IntPtr)this, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
				return __result;

			}
			// Enum setters pass the value through unchanged. No range check happens on the managed
			// side before the call.
			set
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_setDeconflictionStrategy", Handle);
				CoreRT_LabelDefinition_setDeconflictionStrategy((IntPtr)this, value, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
			}
		}

		/// <summary>
		/// Label expression is an Arcade expression. Use this member to get or set the Arcade expression to be used to create the label.
		/// </summary>
		///
		/// <since>200.6.0</since>
		public unsafe CoreLabelExpression Expression
		{
			// Follows the same handle-wrapping path as Angle, using
			// CoreLabelExpression.PrivateCreateFromHandle for the result.
			get
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_getExpression", Handle);
				IntPtr __result = CoreRT_LabelDefinition_getExpression((IntPtr)this, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);
				CoreLabelExpression result = CoreLabelExpression.PrivateCreateFromHandle(__result);

				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
				return result;

			}
			// Replaces the expression by handle. Value is kept alive alongside this until the call
			// completes.
			set
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_setExpression", Handle);
				CoreRT_LabelDefinition_setExpression((IntPtr)this, (IntPtr)value, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);
				GC.KeepAlive(value);
				Interop.CheckError(errorHandle);
			}
		}

		/// <summary>
		/// Determines when overlapping feature boundaries are labelled.
		/// </summary>
		///
		/// <since>200.6.0</since>
		public unsafe CoreLabelOverlapStrategy FeatureBoundaryOverlapStrategy
		{
			// One of three properties typed CoreLabelOverlapStrategy. The boundary, interior and
			// label variants each use their own export and are read and written independently.
			get
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_getFeatureBoundaryOverlapStrategy", Handle);
				CoreLabelOverlapStrategy __result = CoreRT_LabelDefinition_getFeatureBoundaryOverlapStrategy((IntPtr)this, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
				return __result;

			}
			// Writes only the boundary strategy. The interior and label overlap settings are
			// separate native calls.
			set
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_setFeatureBoundaryOverlapStrategy", Handle);
				CoreRT_LabelDefinition_setFeatureBoundaryOverlapStrategy((IntPtr)this, value, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
			}
		}

		/// <summary>
		/// Determines when overlapping feature interiors are labelled.
		/// </summary>
		///
		/// <since>200.6.0</since>
		public unsafe CoreLabelOverlapStrategy FeatureInteriorOverlapStrategy
		{
			// Interior counterpart of FeatureBoundaryOverlapStrategy, with the identical call
			// sequence but its own export.
			get
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_getFeatureInteriorOverlapStrategy", Handle);
				CoreLabelOverlapStrategy __result = CoreRT_LabelDefinition_getFeatureInteriorOverlapStrategy((IntPtr)this, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
				return __result;

			}
			// Setting this leaves the boundary and label overlap strategies untouched, since each
			// is a separate export.
			set
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_setFeatureInteriorOverlapStrategy", Handle);
				CoreRT_LabelDefinition_setFeatureInteriorOverlapStrategy((IntPtr)this, value, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
			}
		}

		/// <summary>
		/// This member represents how label points are computed from the underlying geometry.
		/// </summary>
		///
		/// <since>200.6.0</since>
		public unsafe CoreLabelGeometryStrategy GeometryStrategy
		{
			// Returns the geometry strategy enum by value. The trace entry closes with IntPtr.Zero
			// because no handle is produced.
			get
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_getGeometryStrategy", Handle);
				CoreLabelGeometryStrategy __result = CoreRT_LabelDefinition_getGeometryStrategy((IntPtr)this, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
				return __result;

			}
			// Sends the enum value as is. Any rejection comes back only through the error slot,
			// checked last.
			set
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_setGeometryStrategy", Handle);
				CoreRT_LabelDefinition_setGeometryStrategy((IntPtr)this, value, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
			}
		}

		/// <summary>
		/// Determines when overlapping labels from features with this label definition are labelled.
		/// </summary>
		///
		/// <since>200.6.0</since>
		public unsafe CoreLabelOverlapStrategy LabelOverlapStrategy
		{
			// Third overlap setting, for label-to-label overlap. It shares the
			// CoreLabelOverlapStrategy type with the two feature overlap properties.
			get
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_getLabelOverlapStrategy", Handle);
				CoreLabelOverlapStrategy __result = CoreRT_LabelDefinition_getLabelOverlapStrategy((IntPtr)this, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
				return __result;

			}
			// Uses its own setLabelOverlapStrategy export, so it does not affect the feature
			// overlap settings.
			set
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_setLabelOverlapStrategy", Handle);
				CoreRT_LabelDefinition_setLabelOverlapStrategy((IntPtr)this, value, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
			}
		}

		/// <summary>
		/// Defines how ends of same type are connected
		/// </summary>
		///
		/// <since>200.6.0</since>
		public unsafe CoreLabelLineConnection LineConnection
		{
			// Returns the line connection setting as an enum value, following the scalar getter
			// sequence.
			get
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_getLineConnection", Handle);
				CoreLabelLineConnection __result = CoreRT_LabelDefinition_getLineConnection((IntPtr)this, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
				return __result;

			}
			// Writes the connection enum. Only this wrapper needs to be kept alive, because the
			// value is not an object.
			set
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_setLineConnection", Handle);
				CoreRT_LabelDefinition_setLineConnection((IntPtr)this, value, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
			}
		}

		/// <since>200.6.0</since>
		public unsafe CoreLabelLineOrientation LineOrientation
		{
			// Reads the line orientation enum. The getter only reads the value and changes
			// nothing.
			get
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_getLineOrientation", Handle);
				CoreLabelLineOrientation __result = CoreRT_LabelDefinition_getLineOrientation((IntPtr)this, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
				return __result;

			}
			// Writes the orientation enum through the matching export, with the usual trace and
			// error check around it.
			set
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_setLineOrientation", Handle);
				CoreRT_LabelDefinition_setLineOrientation((IntPtr)this, value, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
			}
		}

		/// <since>200.6.0</since>
		public unsafe double MaxScale
		{
			// Returns the maximum scale as a raw double. This wrapper applies no unit conversion
			// or range check.
			get
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_getMaxScale", Handle);
				double __result = CoreRT_LabelDefinition_getMaxScale((IntPtr)this, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
				return __result;

			}
			// Sets the maximum scale without comparing it to MinScale. No relationship between the
			// two is enforced in this class.
			set
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_setMaxScale", Handle);
				CoreRT_LabelDefinition_setMaxScale((IntPtr)this, value, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
			}
		}

		/// <since>200.6.0</since>
		public unsafe double MinScale
		{
			// Returns the minimum scale as a raw double, read in its own native call separate from
			// MaxScale.
			get
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_getMinScale", Handle);
				double __result = CoreRT_LabelDefinition_getMinScale((IntPtr)this, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
				return __result;

			}
			// Sets the minimum scale independently. Setting MinScale and MaxScale in either order
			// makes two separate native calls.
			set
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_setMinScale", Handle);
				CoreRT_LabelDefinition_setMinScale((IntPtr)this, value, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
			}
		}

		/// <since>200.6.0</since>
		public unsafe CoreLabelMultipartStrategy MultipartStrategy
		{
			// Reads the multipart strategy enum by value.
			get
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_getMultipartStrategy", Handle);
				CoreLabelMultipartStrategy __result = CoreRT_LabelDefinition_getMultipartStrategy((IntPtr)this, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
				return __result;

			}
			// Writes the multipart strategy enum. Errors surface only after GC.KeepAlive has run.
			set
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_setMultipartStrategy", Handle);
				CoreRT_LabelDefinition_setMultipartStrategy((IntPtr)this, value, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
			}
		}

		/// <since>200.6.0</since>
		public unsafe string Name
		{
			// The native string is converted to a managed string in the same expression as the
			// call, before the trace entry closes.
			get
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_getName", Handle);
				// Interop.ConvertString turns the returned CoreInteropString into a managed
				// string.
				string result = Interop.ConvertString(CoreRT_LabelDefinition_getName((IntPtr)this, &errorHandle));
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
				return result;

			}
			// Interop.PassStringToCore prepares the value. The declaration's marshaling then sends
			// it as null-terminated UTF-8 for the length of the call.
			set
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_setName", Handle);
				// Unlike the object setters, no GC.KeepAlive(value) is needed, because the
				// string's marshaled copy lives for the duration of the call.
				CoreRT_LabelDefinition_setName((IntPtr)this, Interop.PassStringToCore(value), &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
			}
		}

		/// <since>200.6.0</since>
		public unsafe double OffsetDistance
		{
			// Returns the offset distance as a raw double with no unit conversion.
			get
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_getOffsetDistance", Handle);
				double __result = CoreRT_LabelDefinition_getOffsetDistance((IntPtr)this, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
				return __result;

			}
			// Writes the offset distance unchanged. No sign or range check is made before the
			// native call.
			set
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_setOffsetDistance", Handle);
				CoreRT_LabelDefinition_setOffsetDistance((IntPtr)this, value, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
			}
		}

		/// <since>200.6.0</since>
		public unsafe CoreLabelOverrunStrategy OverrunStrategy
		{
			// Reads the overrun strategy enum by value.
			get
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_getOverrunStrategy", Handle);
				CoreLabelOverrunStrategy __result = CoreRT_LabelDefinition_getOverrunStrategy((IntPtr)this, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
				return __result;

			}
			// Writes the overrun strategy enum through setOverrunStrategy.
			set
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_setOverrunStrategy", Handle);
				CoreRT_LabelDefinition_setOverrunStrategy((IntPtr)this, value, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
			}
		}

		/// <since>200.6.0</since>
		public unsafe CoreLabelingPlacement Placement
		{
			// Reads the placement, typed CoreLabelingPlacement, as an enum value.
			get
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_getPlacement", Handle);
				CoreLabelingPlacement __result = CoreRT_LabelDefinition_getPlacement((IntPtr)this, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
				return __result;

			}
			// Writes the placement enum. As with the other enum setters, no validation happens on
			// the managed side.
			set
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_setPlacement", Handle);
				CoreRT_LabelDefinition_setPlacement((IntPtr)this, value, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
			}
		}

		/// <since>200.6.0</since>
		public unsafe double Priority
		{
			// Priority is a double rather than an integer, so fractional values pass through
			// unchanged in both directions.
			get
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_getPriority", Handle);
				double __result = CoreRT_LabelDefinition_getPriority((IntPtr)this, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
				return __result;

			}
			// Sends the priority exactly as given. For example, 2.5 reaches the native call as
			// 2.5.
			set
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_setPriority", Handle);
				CoreRT_LabelDefinition_setPriority((IntPtr)this, value, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
			}
		}

		/// <since>200.6.0</since>
		public unsafe double RemoveDuplicatesDistance
		{
			// Returns the duplicate-removal distance as a double. It is a separate value from
			// RemoveDuplicatesStrategy, read through its own export.
			get
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_getRemoveDuplicatesDistance", Handle);
				double __result = CoreRT_LabelDefinition_getRemoveDuplicatesDistance((IntPtr)this, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
				return __result;

			}
			// Sets only the distance. The duplicate-removal strategy must be set through its own
			// property.
			set
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_setRemoveDuplicatesDistance", Handle);
				CoreRT_LabelDefinition_setRemoveDuplicatesDistance((IntPtr)this, value, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
			}
		}

		/// <since>200.6.0</since>
		public unsafe CoreLabelRemoveDuplicatesStrategy RemoveDuplicatesStrategy
		{
			// Reads the duplicate-removal strategy enum by value.
			get
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_getRemoveDuplicatesStrategy", Handle);
				CoreLabelRemoveDuplicatesStrategy __result = CoreRT_LabelDefinition_getRemoveDuplicatesStrategy((IntPtr)this, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
				return __result;

			}
			// Writes the duplicate-removal strategy enum, independently of
			// RemoveDuplicatesDistance.
			set
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_setRemoveDuplicatesStrategy", Handle);
				CoreRT_LabelDefinition_setRemoveDuplicatesStrategy((IntPtr)this, value, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
			}
		}

		/// <since>200.6.0</since>
		public unsafe double RepeatDistance
		{
			// Returns the repeat distance as a raw double. It is paired with RepeatStrategy but
			// stored through a separate export.
			get
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_getRepeatDistance", Handle);
				double __result = CoreRT_LabelDefinition_getRepeatDistance((IntPtr)this, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
				return __result;

			}
			// Writes the repeat distance unchanged. It is not checked against RepeatStrategy here.
			set
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_setRepeatDistance", Handle);
				CoreRT_LabelDefinition_setRepeatDistance((IntPtr)this, value, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
			}
		}

		/// <since>200.6.0</since>
		public unsafe CoreLabelRepeatStrategy RepeatStrategy
		{
			// Reads the repeat strategy enum by value.
			get
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_getRepeatStrategy", Handle);
				CoreLabelRepeatStrategy __result = CoreRT_LabelDefinition_getRepeatStrategy((IntPtr)this, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
				return __result;

			}
			// Writes the repeat strategy enum through setRepeatStrategy.
			set
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_setRepeatStrategy", Handle);
				CoreRT_LabelDefinition_setRepeatStrategy((IntPtr)this, value, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
			}
		}

		/// <since>200.6.0</since>
		public unsafe CoreLabelStackAlignment StackAlignment
		{
			// Reads the stack alignment enum. The stacking settings are spread over five separate
			// properties, each with its own export.
			get
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_getStackAlignment", Handle);
				CoreLabelStackAlignment __result = CoreRT_LabelDefinition_getStackAlignment((IntPtr)this, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
				return __result;

			}
			// Writes the stack alignment enum. This leaves the other stacking properties
			// unchanged.
			set
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_setStackAlignment", Handle);
				CoreRT_LabelDefinition_setStackAlignment((IntPtr)this, value, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
			}
		}

		/// <since>200.6.0</since>
		public unsafe CoreLabelStackBreakPosition StackBreakPosition
		{
			// Reads the stack break position enum by value.
			get
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_getStackBreakPosition", Handle);
				CoreLabelStackBreakPosition __result = CoreRT_LabelDefinition_getStackBreakPosition((IntPtr)this, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
				return __result;

			}
			// Writes the stack break position enum through its own export.
			set
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_setStackBreakPosition", Handle);
				CoreRT_LabelDefinition_setStackBreakPosition((IntPtr)this, value, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
			}
		}

		/// <since>200.6.0</since>
		public unsafe double StackRowLength
		{
			// Returns the stack row length as a double. It is the only numeric one among the
			// stacking settings.
			get
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_getStackRowLength", Handle);
				double __result = CoreRT_LabelDefinition_getStackRowLength((IntPtr)this, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
				return __result;

			}
			// Writes the row length unchanged, with no rounding to an integer.
			set
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_setStackRowLength", Handle);
				CoreRT_LabelDefinition_setStackRowLength((IntPtr)this, value, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
			}
		}

		/// <since>200.6.0</since>
		public unsafe CoreVector StackSeparators
		{
			// Returns the separators as a CoreVector wrapper built from the returned handle. The
			// type of the elements is not visible from this property's signature.
			get
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_getStackSeparators", Handle);
				IntPtr __result = CoreRT_LabelDefinition_getStackSeparators((IntPtr)this, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);
				CoreVector result = CoreVector.PrivateCreateFromHandle(__result);

				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
				return result;

			}
			// Assigns a whole vector by handle. The vector wrapper is kept alive until the native
			// call has read it.
			set
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_setStackSeparators", Handle);
				CoreRT_LabelDefinition_setStackSeparators((IntPtr)this, (IntPtr)value, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);
				GC.KeepAlive(value);
				Interop.CheckError(errorHandle);
			}
		}

		/// <since>200.6.0</since>
		public unsafe CoreLabelStackStrategy StackStrategy
		{
			// Reads the stack strategy enum by value.
			get
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_getStackStrategy", Handle);
				CoreLabelStackStrategy __result = CoreRT_LabelDefinition_getStackStrategy((IntPtr)this, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
				return __result;

			}
			// Writes the stack strategy enum. The other stacking settings are left as they were.
			set
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_setStackStrategy", Handle);
				CoreRT_LabelDefinition_setStackStrategy((IntPtr)this, value, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
			}
		}

		/// <since>200.6.0</since>
		public unsafe CoreLabelTextLayout TextLayout
		{
			// Reads the text layout enum by value.
			get
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_getTextLayout", Handle);
				CoreLabelTextLayout __result = CoreRT_LabelDefinition_getTextLayout((IntPtr)this, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
				return __result;

			}
			// Writes the text layout enum through setTextLayout.
			set
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_setTextLayout", Handle);
				CoreRT_LabelDefinition_setTextLayout((IntPtr)this, value, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
			}
		}

		/// <since>200.6.0</since>
		public unsafe CoreLabelTextOrientation TextOrientation
		{
			// Reads the text orientation enum. It is a separate setting from LineOrientation and
			// has its own export.
			get
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_getTextOrientation", Handle);
				CoreLabelTextOrientation __result = CoreRT_LabelDefinition_getTextOrientation((IntPtr)this, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
				return __result;

			}
			// Writes the text orientation enum, following the scalar setter sequence.
			set
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_setTextOrientation", Handle);
				CoreRT_LabelDefinition_setTextOrientation((IntPtr)this, value, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
			}
		}

		/// <since>200.6.0</since>
		public unsafe CoreTextSymbol TextSymbol
		{
			// Returns the text symbol by wrapping the returned handle with
			// CoreTextSymbol.PrivateCreateFromHandle, the same path as Angle and Expression.
			get
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_getTextSymbol", Handle);
				IntPtr __result = CoreRT_LabelDefinition_getTextSymbol((IntPtr)this, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);
				CoreTextSymbol result = CoreTextSymbol.PrivateCreateFromHandle(__result);

				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
				return result;

			}
			// Replaces the text symbol by handle. Both this and value are kept alive until the
			// native call has finished.
			set
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_setTextSymbol", Handle);
				CoreRT_LabelDefinition_setTextSymbol((IntPtr)this, (IntPtr)value, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);
				GC.KeepAlive(value);
				Interop.CheckError(errorHandle);
			}
		}

		/// <since>200.6.0</since>
		[Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
		public unsafe CoreDictionary UnknownJSON
		{
			// Read-only: this class declares no setter and no native set export for this
			// dictionary. The returned handle is wrapped as a CoreDictionary.
			get
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_getUnknownJSON", Handle);
				IntPtr __result = CoreRT_LabelDefinition_getUnknownJSON((IntPtr)this, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);
				// The wrapper is built from whatever handle the export returned, before the error
				// slot is checked.
				CoreDictionary result = CoreDictionary.PrivateCreateFromHandle(__result);

				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
				return result;

			}
		}

		/// <since>200.6.0</since>
		[Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
		public unsafe CoreDictionary UnsupportedJSON
		{
			// Works like UnknownJSON, but uses its own export for the second dictionary. It is
			// also read-only.
			get
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_getUnsupportedJSON", Handle);
				IntPtr __result = CoreRT_LabelDefinition_getUnsupportedJSON((IntPtr)this, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);
				CoreDictionary result = CoreDictionary.PrivateCreateFromHandle(__result);

				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
				return result;

			}
		}

		/// <since>200.6.0</since>
		public unsafe bool UseCodedValues
		{
			// Decodes the signed-byte boolean returned by the native call.
			get
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_getUseCodedValues", Handle);
				// Any non-zero byte counts as true: 1 gives true, and so would -1. Only 0 gives
				// false.
				bool __result = CoreRT_LabelDefinition_getUseCodedValues((IntPtr)this, &errorHandle) != 0;
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
				return __result;

			}
			// Encodes the boolean as a signed byte before the call.
			set
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_setUseCodedValues", Handle);
				// True is sent as 1 and false as 0, the only two values this setter ever produces.
				CoreRT_LabelDefinition_setUseCodedValues((IntPtr)this, (sbyte)(value ? 1 : 0), &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
			}
		}

		/// <since>200.6.0</since>
		public unsafe string WhereClause
		{
			// Converts the native where clause to a managed string with Interop.ConvertString, as
			// the Name getter does.
			get
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_getWhereClause", Handle);
				string result = Interop.ConvertString(CoreRT_LabelDefinition_getWhereClause((IntPtr)this, &errorHandle));
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
				return result;

			}
			// Sends the where clause as UTF-8 through Interop.PassStringToCore and the
			// declaration's marshaling. The text is passed as given, with no parsing or validation
			// in this class.
			set
			{
				IntPtr errorHandle = System.IntPtr.Zero;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_setWhereClause", Handle);
				CoreRT_LabelDefinition_setWhereClause((IntPtr)this, Interop.PassStringToCore(value), &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
			}
		}

		/// <since>200.6.0</since>
		public static unsafe CoreLabelDefinition FromJSON(string json)
		{
			// No instance exists yet, so the trace is opened with IntPtr.Zero and there is no
			// GC.KeepAlive(this).
			IntPtr errorHandle = System.IntPtr.Zero;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_fromJSON", System.IntPtr.Zero);
			// The JSON text is prepared by Interop.PassStringToCore and marshaled as UTF-8. The
			// export returns the handle of a new native definition.
			IntPtr __result = CoreRT_LabelDefinition_fromJSON(Interop.PassStringToCore(json), &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);
			// A zero handle from the native call becomes a null result instead of a wrapper around
			// nothing.
			CoreLabelDefinition result = PrivateCreateFromHandle(__result);
			// The wrapper already exists when the error slot is checked, because it is built in
			// the step above.
			Interop.CheckError(errorHandle);
			return result;
		}

		/// <since>200.8.0</since>
		public unsafe string ToJSON()
		{
			// Serializes this definition. The whole JSON text comes back in one native call.
			IntPtr errorHandle = System.IntPtr.Zero;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelDefinition_toJSON", Handle);
			// The CoreInteropString result is converted to a managed string in the same expression
			// as the native call.
			string result = Interop.ConvertString(CoreRT_LabelDefinition_toJSON((IntPtr)this, &errorHandle));
			InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);

			// Keeps this wrapper reachable until serialization has finished with its handle, then
			// the error slot is checked before the text is returned.
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle);
			return result;

		}
	}
}
